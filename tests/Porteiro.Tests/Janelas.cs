using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;

namespace Porteiro.Tests
{
    /// <summary>What the tests that drive the program's dialogs share.</summary>
    static class Janelas
    {
        /// <summary>Runs accao on the visible form titled titulo, once it is shown; disposing the timer given back gives up.</summary>
        public static Timer Com(string titulo, Action<Form> accao)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == titulo && f.Visible);
                if (form == null) return;
                timer.Stop();
                accao(form);
            };
            timer.Start();
            return timer;
        }

        /// <summary>Every control of type T inside c, at any depth.</summary>
        public static IEnumerable<T> Todos<T>(Control c) where T : Control
        {
            return c.Controls.OfType<T>().Concat(c.Controls.Cast<Control>().SelectMany(Todos<T>));
        }

        public static long Id(string sql, params object[] valores)
        {
            return Convert.ToInt64(Sige3AppBase.Database.Scalar(sql, valores));
        }
    }
}
