/*
 * Raises do_pesquisa once after thirty ticks of a WinForms timer set to a 10 ms interval, then
 * stops itself. begin_timer zeroes the count and starts the timer, so calling it again before the
 * event fires restarts the wait; stop_timer cancels without raising anything.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Porteiro
{
    public class Timer_Pesquisas
    {
        public delegate void pesquisa_tempo(object sender, EventArgs e);
        public event pesquisa_tempo do_pesquisa;
        public Timer temporizador;
        public int tempo;
        public Timer_Pesquisas()
        {
            temporizador = new Timer();
            temporizador.Tick += new EventHandler(temporizador_Tick);
            temporizador.Interval =10;
        }
        public Timer_Pesquisas(pesquisa_tempo method):this()
        {
            do_pesquisa += new pesquisa_tempo(method);
        }

        void temporizador_Tick(object sender, EventArgs e)
        {
            this.tempo += 1;
            // Only begin_timer resets tempo, and the timer is disabled here, so the event fires
            // once per start.
            if (tempo == 30)
            {
                temporizador.Enabled = false;
                activa_evento_start_pesquisa();
            }
        }
        private void activa_evento_start_pesquisa()
        {
            if (do_pesquisa != null)
            {
                do_pesquisa(this, new EventArgs());
            }
        }
        public void stop_timer()
        {
            temporizador.Enabled = false;
        }
        public void begin_timer()
        {
            this.tempo = 0;
            temporizador.Enabled = true;
        }
    }
}
