/*
 * Drives a grid of access events and the photo and info panels beside it. Each row holds an in/out
 * icon, a group icon, the name, the date text, the access point name and, in its last column, the
 * AccessResults object itself; selecting a row reads that object back and shows it through
 * FotoBase and the info label. New accesses and loaded history go in at row 0, so the newest is on
 * top, and the row count is capped. Selecting an older row arms a timer that returns the selection
 * to the top row after ten seconds.
 */
using System;
using System.Collections.Generic;
using QuabeLor.Forms.Data;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Business;
using QuabeLor.Business.ControloAcessos;
using QuabeLor.Forms.Common;
using System.Drawing;
using QuabeLor.Business.ControloAcessos.Results;
using QuabeLor.Business.Utilizadores.Grupos;
using QuabeLor.Business.Utilizadores;
using System.Windows.Forms;
using Microsoft.Win32;

namespace QuabeLor.SIGE3.Porteiro.Main
{
    public class GridBase
    {
        public delegate void mNewchange();

        /// <summary>
        /// Group icons cached by group ID, preloaded from every group in InitIcons and filled on
        /// demand by GetIcon.
        /// </summary>
        private Dictionary<long, Icon> IconGrupos;

        MioLabel _info;
        MioDataGridSearch grid;        
        FotoBase foto;

        Timer _timerchange;

        private Icon _iconPorteiroEntrada;
        private Icon _iconPorteiroSaida;
        private Icon _iconAcessoNegadoIn;
        private Icon _iconAcessoNegadoOut;
        private Icon _iconPessoaDefault;

        public GridBase(MioDataGridSearch grid, fotografia foto, MioLabel info)
        {
            this.grid = grid;
            this.foto = new FotoBase(foto);
            this._info = info;

            InitGrid();
            InitIcons();
        }

        private void InitIcons()
        {
            _iconPorteiroEntrada = new Icon(QuabeLor.Resources.Resources.GetIcon("Porteiro_Entrada"), 24, 24);
            _iconPorteiroSaida = new Icon(QuabeLor.Resources.Resources.GetIcon("Porteiro_Saida"), 24, 24);
            _iconAcessoNegadoIn = new Icon(QuabeLor.SIGE3.Porteiro.Properties.Resources.IconAcessoNegadoIn, 24, 24);
            _iconAcessoNegadoOut = new Icon(QuabeLor.SIGE3.Porteiro.Properties.Resources.IconAcessoNegadoOut, 24, 24);
            _iconPessoaDefault = new Icon(QuabeLor.Resources.Resources.GetIcon("pessoa_default"), 16, 16);

            IconGrupos = new Dictionary<long, Icon>();
            UtilizadorGrupoList gs = UtilizadorGrupoList.SelectAll(Sige3.Business.Sige3AppBase.Database);
            foreach (UtilizadorGrupo g in gs)
                IconGrupos.Add(g.ID, g.GetIcon());
        }
        public Icon GetIcon(UtilizadorGrupo g)
        {
            Icon icone;

            // A group missing from the preload is fetched once and then served from the cache.
            if (!IconGrupos.TryGetValue(g.ID, out icone))
            {
                icone = g.GetIcon();
                IconGrupos.Add(g.ID, icone);
                 
            }
            return icone;
        }

        private void InitGrid()
        {
            grid.MultiSelect = false;
            grid.SelectionChanged += new EventHandler(grid_SelectionChanged);
            _timerchange = new Timer();
            _timerchange.Interval = 10000;
            _timerchange.Tick += new EventHandler(_timerchange_Tick);
        }

        void _timerchange_Tick(object sender, EventArgs e)
        {
            // Disabled first so the jump back to the top row happens once per arming.
            _timerchange.Enabled = false;
            if (grid.InvokeRequired)
                grid.Invoke(new mNewchange(Newchange));
            else grid.Rows[0].Selected = true;
        }
        public void Newchange()
        {
            // Selecting row 0 raises SelectionChanged, which shows that row's access; because the
            // top row is then selected, the timer is not re-armed.
            grid.Rows[0].Selected = true;
        }

        void grid_SelectionChanged(object sender, EventArgs e)
        {
            mostra_dados_pessoa_seleccionada();
        }

        public void mostra_dados_pessoa_seleccionada()
        {
            if (grid.SelectedRows.Count < 1) return;

            // The last column holds the AccessResults stored by AddAcesso or
            // CarregaUltimosAcessos, not display text.
            ShowAccess((AccessResults)grid[grid.ColumnCount - 1, grid.SelectedRows[0].Index].Value);
            if ((grid.Rows.Count > 0) && (!grid.Rows[0].Selected))
                _timerchange.Enabled = true;
        }

        public void ShowAccess(AccessResults access)
        {
            if (access == null) return;
            foto.Show(access.Ut, access.Data);
            // Parentescos is shown only when the user has at least one authorized adult; otherwise
            // the label is emptied.
            if ((access.Ut != null) && (access.Ut.AdultosAutorizados.Count > 0))
                _info.Text = access.Ut.Parentescos;
            else
                _info.Text = "";
            _info.Invalidate();
        }



        private Icon GetIconInOut(AccessResults access)
        {
            // Permitted accesses get the porter entry or exit icon, refused ones the denied in or
            // out icon; any type other than Entrada counts as an exit.
            if (access.Permit)
            {
                switch (access.AccessTypes)
                {
                    case (Types.Enums2.AccessTypes.Entrada):
                        return _iconPorteiroEntrada;
                    default:
                        return _iconPorteiroSaida;
                }
            }
            else
            {
                switch (access.AccessTypes)
                {
                    case (Types.Enums2.AccessTypes.Entrada):
                        return _iconAcessoNegadoIn;
                    default:
                        return _iconAcessoNegadoOut;
                }
            }
        }
        private Icon GetIconUser(Utilizador ut)
        {
            // No user, or a user with no groups, gets the default person icon; otherwise only the
            // first group decides.
            if ((ut == null) || (ut.Grupos.Count == 0))
                return _iconPessoaDefault;
            else
                return GetIcon(ut.Grupos[0]);
        }
        public void AddAcesso(AccessResults access)
        {
            string nomeCompleto = "";
            // Unlike the history loader, an access without a user still gets a row, with an empty
            // name.
            if (access.Ut != null) nomeCompleto = access.Ut.NomeCompleto;

            grid.Rows.Insert(0,
                new object[] {
                    GetIconInOut(access), 
                    GetIconUser(access.Ut),
                    nomeCompleto, 
                    access.Data.ToString(), 
                    access.AcessoPontoNome, 
                    access});

            // Selecting the new row triggers SelectionChanged, so the photo panel shows this
            // access at once.
            grid.Rows[0].Selected = true;

            RemoveAcessos();
            
            // Lets pending UI messages run so the new row is painted before the caller continues.
            MioApplication.DoEvents();
        }
        
        public void CarregaUltimosAcessos(bool validos)
        {
            AccessResults access;
            UtilizadorAcessoList uLst = new UtilizadorAcessoList(Sige3.Business.Sige3AppBase.Database);
            if (validos)
                uLst.SelectLastValidNumber(MioApplication.SIGE.Porteiro.Params.NumeroRegistoHistorico, (int)MioApplication.PostoID);
            else uLst.SelectLastInValidNumber(MioApplication.SIGE.Porteiro.Params.NumeroRegistoHistorico, (int)MioApplication.PostoID);

            // Sorted oldest first because each row is then inserted at the top: with accesses at
            // 9:00 and 10:00, 9:00 goes in first and 10:00 ends on row 0.
            uLst.Sort(
                delegate(UtilizadorAcesso p1, UtilizadorAcesso p2)
                {
                    return DateTime.Compare(p1.Data,p2.Data);
                }
                );

            grid.Columns[3].DefaultCellStyle.Format = "dd/MM/yyyy hh:mm";
            
            for (int i = 0; i < uLst.Count; i++)
            {
                access = new AccessResults(uLst[i]);
                if (access.Ut != null)
                {
                    grid.Rows.Insert(0,
                    new object[] {
                        GetIconInOut(access),
                        GetIconUser(access.Ut),
                        access.Ut.NomeCompleto, 
                        access.Data.ToString(), 
                        access.AcessoPontoNome,
                        access });
                }
            }
            
            foreach (DataGridViewColumn dc in grid.Columns)
            {
                // Programmatic mode stops a header click from reordering rows by itself, which
                // keeps row 0 as the newest.
                dc.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
        }


        public void RemoveAcessos()
        {
            // Trims from the bottom, dropping the oldest rows, until at most 10000 remain.
            while (grid.Rows.Count > 10000)
                grid.Rows.RemoveAt(grid.Rows.Count - 1);
        }

    }
}
