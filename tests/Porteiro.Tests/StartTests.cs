/*
 * Checks the start of the program: operator login against the test database, both directly and
 * through the login form. It also checks that the program's Now comes from the database server's
 * clock rather than from this machine's.
 */
using System;
using QuabeLor.Business.Utilizadores;
using QuabeLor.SIGE3.Gestor.Utilizadores;
using QuabeLor.Sige3.Business;
using QuabeLor.Types.Enums2;
using Xunit;

namespace Porteiro.Tests
{
    public class StartTests
    {
        [Fact]
        public void LoginAcceptsTheSeededOperatorAndRefusesAWrongPassword()
        {
            // A wrong password yields null rather than an exception.
            Assert.Null(Operador.Login(Sige3AppBase.Database, "porteiro", "errada"));
            frmLogin login = new frmLogin(AplicacaoTipos.Porteiro);
            login.txtNome.Text = "porteiro";
            login.txtPassword.Text = "porteiro";
            // Entrar returns true on success and leaves the operator in Operador.Logado.
            Assert.True(login.Entrar());
            Assert.Equal("porteiro", Operador.Logado.Nome);
        }

        [Fact]
        public void NowIsTheDatabaseServersClock()
        {
            // The server's zone is set 14 hours away from this machine's, which runs in UTC.
            Sige3AppBase.Database.Execute("ALTER DATABASE sige3_test SET timezone = 'Etc/GMT-14'");
            // A new database default only reaches sessions opened afterwards, so the pools are
            // cleared to force fresh connections.
            Npgsql.NpgsqlConnection.ClearAllPools();
            try
            {
                // A margin of 0.1 hour on each side allows for the delay of the query itself.
                Assert.InRange((Sige3AppBase.Now - DateTime.UtcNow).TotalHours, 13.9, 14.1);
            }
            finally
            {
                // The reset and the second pool clear run even when the assertion fails, so later
                // tests get the usual time zone.
                Sige3AppBase.Database.Execute("ALTER DATABASE sige3_test RESET timezone");
                Npgsql.NpgsqlConnection.ClearAllPools();
            }
        }
    }
}
