using System;
using System.Configuration;
using QuabeLor.Data;

namespace QuabeLor.Sige3.Business
{
    /// <summary>The running SIGE3 program, its database and the database server's clock.</summary>
    public abstract partial class Sige3AppBase
    {
        static Database database;

        public static Sige3AppBase Instance { get; private set; }

        protected Sige3AppBase()
        {
            Instance = this;
        }

        public string SistemaNome
        {
            get { return "SIGE3"; }
        }

        /// <summary>The database of the ConnectionString setting.</summary>
        public static Database Database
        {
            get
            {
                if (database == null)
                    database = new Database(ConfigurationManager.AppSettings["ConnectionString"]);
                return database;
            }
        }

        /// <summary>Opens one connection, so that a database that can't be reached fails here.</summary>
        public static void Connect()
        {
            Database.Open().Dispose();
        }

        public static Sige3Info Info { get; } = new Sige3Info();

        public static DateTime Now
        {
            get { return (DateTime)Database.Scalar("SELECT LOCALTIMESTAMP"); }
        }
    }
}
