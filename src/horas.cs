/*
 * Keeps a local copy of the server time, advances it by one second on each one-second tick, and
 * writes the time and date into the two labels passed in. A second timer ticks every minute and
 * counts in its Tag. When the count matches tempo, it re-reads the server time and replaces the
 * local clock if the two are five minutes or more apart.
 */
using System;
using System.Windows.Forms;
using QuabeLor.Forms;
using QuabeLor.Forms.Common;

namespace QuabeLor.SIGE3.Porteiro
{ public class horas
    {
        Timer timer_hora;
        Timer timer_Compara;
        Label lbl_hora;
        Label lbl_dia;
        int tempo = 5;
        public DateTime hora_actual;
        public horas(ref MioLabel label_hora, ref MioLabel label_dia)
        {
            this.lbl_dia = label_dia;
            this.lbl_hora = label_hora;
            hora_actual = QuabeLor.Sige3.Business.Sige3AppBase.Now;

            timer_hora = new Timer();
            timer_hora.Tick += new EventHandler(timer_hora_Tick);
            timer_hora.Interval = 1000;
            timer_hora.Enabled = true;

            timer_Compara = new Timer();
            timer_Compara.Tick += new EventHandler(timer_Compara_Tick);
            timer_Compara.Interval = 60000;
            timer_Compara.Tag = 0;
            timer_Compara.Enabled = true;
        }

        void timer_Compara_Tick(object sender, EventArgs e)
        {
            // Tag starts at 0 and is tested before it is incremented, so with tempo 5 the check
            // runs on the sixth tick, about every six minutes.
            if ((int)timer_Compara.Tag == this.tempo)
            {
                timer_Compara.Enabled = false;
                DateTime server_horas = QuabeLor.Sige3.Business.Sige3AppBase.Now;
                // The local clock is kept when it is strictly within five minutes of the server's
                // and is replaced otherwise.
                if (hora_actual > server_horas.AddMinutes(-5) && hora_actual < server_horas.AddMinutes(5))
                { }
                else
                {
                    hora_actual = server_horas;
                }
                timer_Compara.Tag = 0;
                timer_Compara.Enabled = true;
            }
            else
                timer_Compara.Tag = (int)timer_Compara.Tag + 1;
        }

        void timer_hora_Tick(object sender, EventArgs e)
        {
            // The clock moves by counting ticks, so late ticks add up until the next resync.
            hora_actual = hora_actual.AddSeconds(1);
            lbl_hora.Text = MioConv.TimeToStr(hora_actual, "hms");
            lbl_dia.Text = MioConv.DateToStr(hora_actual);
        }
    }

}
