// Stand-in for the server's SOAP web service (Server.asmx), which can't be had here. It keeps
// accounts from appsettings.json and the transferred files in memory, and answers the operations
// that the Klient's Proxy and the Konfigurator's Nastaveni call.
using System.ServiceModel.Channels;
using System.Xml.Linq;
using SoapCore;
using SoapCore.Extensibility;
using SoapCore.ServiceModel;
using QuaviVel.Stub.Server;

var builder = WebApplication.CreateBuilder(args);
builder.Services.AddSoapCore();
builder.Services.AddHttpContextAccessor();
builder.Services.AddSingleton<Uloziste>();
builder.Services.AddScoped<Sluzba>();
builder.Services.AddSingleton<IMessageInspector2, CteniHlavicky>();

var app = builder.Build();
((IApplicationBuilder)app).UseSoapEndpoint<Sluzba>("/Server.asmx", new SoapEncoderOptions(), SoapSerializer.XmlSerializer);
app.Run();

namespace QuaviVel.Stub.Server
{
    /// <summary>
    /// Reads the AuthHeader of each request and keeps it in the request's HttpContext for Sluzba.
    /// </summary>
    public class CteniHlavicky : IMessageInspector2
    {
        private readonly IHttpContextAccessor pristup;

        public CteniHlavicky(IHttpContextAccessor pristup)
        {
            this.pristup = pristup;
        }

        public object AfterReceiveRequest(ref Message message, ServiceDescription serviceDescription)
        {
            int index = message.Headers.FindHeader("AuthHeader", Sluzba.Ns);
            if (index >= 0)
            {
                XNamespace ns = Sluzba.Ns;
                XElement hlavicka = XElement.Load(message.Headers.GetReaderAtHeader(index));
                pristup.HttpContext.Items[typeof(AuthHeader)] = new AuthHeader
                {
                    Login = (string)hlavicka.Element(ns + "Login"),
                    Heslo = (string)hlavicka.Element(ns + "Heslo"),
                    UserId = (string)hlavicka.Element(ns + "UserId"),
                };
            }
            return null;
        }

        public void BeforeSendReply(ref Message reply, ServiceDescription serviceDescription, object correlationState)
        {
        }
    }
}
