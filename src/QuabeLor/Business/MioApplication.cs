using System;
using System.Configuration;
using System.Diagnostics;
using System.Windows.Forms;
using QuabeLor.Applications;
using QuabeLor.Business.Config.RedeSIGE.Postos;
using QuabeLor.Data;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>
    /// The running station: its log, clock, posto and settings. The settings are rows (key, value)
    /// of the table params, read when asked for.
    /// </summary>
    public static class MioApplication
    {
        public static void Log(string message)
        {
            MioApplicationBase.Log(message);
        }

        /// <summary>Logs the message with its kind (Error, Warning...) in front.</summary>
        public static void Log(string message, EventLogEntryType tipo)
        {
            MioApplicationBase.Log(tipo + ": " + message);
        }

        public static void DoEvents()
        {
            Application.DoEvents();
        }

        public static DateTime Now
        {
            get { return Sige3AppBase.Now; }
        }

        /// <summary>The station (postos row) this program runs at, from the PostoID setting.</summary>
        public static long PostoID
        {
            get { return long.Parse(ConfigurationManager.AppSettings["PostoID"]); }
        }

        /// <summary>The station (postos row) of PostoID.</summary>
        public static Posto PostoPC
        {
            get { return Sige3AppBase.Info.Computer; }
        }

        public static class SIGE
        {
            public static SIGEParams Params = new SIGEParams();

            public static class Porteiro
            {
                public static PorteiroParams Params = new PorteiroParams();
            }
        }
    }

    /// <summary>Reads the rows of the table params by key.</summary>
    public class ParamsBase
    {
        protected string Get(string key, string standard)
        {
            object v = Sige3AppBase.Database.Scalar("SELECT value FROM params WHERE key = @p0", key);
            return v == null ? standard : v.ToString();
        }

        protected bool GetBool(string key)
        {
            string v = Get(key, "false").ToLower();
            return v == "true" || v == "1";
        }

        protected int GetInt(string key)
        {
            return int.Parse(Get(key, "0"));
        }
    }

    public partial class SIGEParams : ParamsBase
    {
    }

    public partial class PorteiroParams : ParamsBase
    {
    }
}
