namespace QuaviVel.Klient.Utils
{
    /// <summary>
    /// CRC-32 of a file's data, the checksum that travels with each Soubor.
    /// </summary>
    public static class Crc32
    {
        public static uint Spocitej(byte[] data)
        {
            return System.IO.Hashing.Crc32.HashToUInt32(data);
        }
    }
}
