namespace QuaviVel.Klient
{
    /// <summary>
    /// Counters for sending and downloading, set from outside. The byte totals are int, so they top
    /// out at int.MaxValue, 2 147 483 647 bytes, just under 2 GiB.
    /// </summary>
    public class StatistikaPrenosu
    {
        private int _poslanoPocetOperaci;
        /// <summary>
        /// pocet operaci pri odesilani
        /// </summary>
        public int PoslanoPocetOperaci
        {
            get { return _poslanoPocetOperaci; }
            set { _poslanoPocetOperaci = value; }
        }

        private int _poslanoPocetChyb;
        /// <summary>
        /// pocet chyb pri odesilani
        /// </summary>
        public int PoslanoPocetChyb
        {
            get { return _poslanoPocetChyb; }
            set { _poslanoPocetChyb = value; }
        }

        private int _posilanoCelkem;
        /// <summary>
        /// bajtu odeslano
        /// </summary>
        public int PosilanoCelkem
        {
            get { return _posilanoCelkem; }
            set { _posilanoCelkem = value; }
        }

        private int _stahnutoPocetOperaci;
        /// <summary>
        /// pocet operaci pri stahovani
        /// </summary>
        public int StahnutoPocetOperaci
        {
            get { return _stahnutoPocetOperaci; }
            set { _stahnutoPocetOperaci = value; }
        }

        private int _stahnutoPocetChyb;
        /// <summary>
        /// pocet chyb pri stahovani
        /// </summary>
        public int StahnutoPocetChyb
        {
            get { return _stahnutoPocetChyb; }
            set { _stahnutoPocetChyb = value; }
        }

        private int _stahovanoCelkem;
        /// <summary>
        /// pocet stazenych bytu
        /// </summary>
        public int StahovanoCelkem
        {
            get { return _stahovanoCelkem; }
            set { _stahovanoCelkem = value; }
        }

        /// <summary>
        /// konstruktor statistiky s automatickým vynulováním všech hodnot
        /// </summary>
        public StatistikaPrenosu()
        {
            // The fields already start at zero. The resets keep a new instance in the same state
            // the reset methods produce.
            VynulujOdeslane();
            VynulujPrijate();
        }

        /// <summary>
        /// vynuluje statitistiku odeslaneho
        /// </summary>
        public void VynulujOdeslane()
        {
            // Clears only the sending side, so download counts survive.
            PoslanoPocetOperaci = 0;
            PoslanoPocetChyb = 0;
            PosilanoCelkem = 0;
        }

        /// <summary>
        /// vynuluje statistiku prijateho
        /// </summary>
        public void VynulujPrijate()
        {
            // Clears only the download side, so sending counts stay.
            StahnutoPocetOperaci = 0;
            StahnutoPocetChyb = 0;
            StahovanoCelkem = 0;
        }

        /// <summary>
        /// Vynuluje celou statistiku
        /// </summary>
        public void Vynuluj()
        {
            // Leaves the same state as a new instance.
            VynulujOdeslane();
            VynulujPrijate();
        }
    }
}
