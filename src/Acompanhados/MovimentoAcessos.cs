/*
 * Wraps one accompanied-access movement that links an accompanied user and an accompanying adult
 * by ID. Each Utilizador is loaded from Sige3AppBase.Database on first read and then cached.
 * FiltroAcompanhante switches the photo and name a row shows between the adult and the accompanied
 * user. MovimentoAcessosList holds these rows, exposes them as an object list and removes
 * unselected rows. It also reads the adult, pupil, images and filter from its first row, returning
 * empty, null or true when it has no rows.
 */
using System;
using System.Collections.Generic;

using QuabeLor.Business.Acessos.Acompanhados;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Sige3.Business;

namespace QuabeLor.SIGE3.Porteiro.Acompanhados
{
    public class MovimentoAcessos
    {
        /// <summary>
        /// ParentescoNome reads this only when its exact runtime type is AcessosAcompanhados.
        /// </summary>
        public object Item { get; set; }
        public Int64 ID { get; set; }
        
        private Utilizador _Adulto; 
        
        public String NomeAdulto
        {
            get {
                if (Adulto != null) return Adulto.Nome;
                return "";
            }
        }
        
        public String NomeAluno
        {
            get {
                if (Utilizador != null) return Utilizador.Nome;
                return "";
            }
        }

        public Utilizador Adulto
        {
            get
            {
                // A null lookup result is not cached, so a missing adult is queried again on every
                // read.
                if (_Adulto != null) return _Adulto;
                // Once loaded, the adult no longer follows changes to refAcompanhante.
                _Adulto = Utilizador.GetByID(Sige3AppBase.Database, this.refAcompanhante);
                return _Adulto;
            }
        }

        private Utilizador _Acompanhado;

        public Utilizador Utilizador
        {
            get {
                // Like Adulto, this caches only a non-null user, so later changes to
                // refAcompanhado are ignored once it is loaded.
                if (_Acompanhado != null) return _Acompanhado;
                _Acompanhado = Utilizador.GetByID(Sige3AppBase.Database, this.refAcompanhado);
                return _Acompanhado;
            }
        }

        public Int64 refAcompanhado { get; set; }
        public Int64 refAcompanhante { get; set; }

        public Boolean Seleccionado { get; set; }
        public Boolean FiltroAcompanhante { get; set; }

        public System.Drawing.Bitmap Imagem
        {
            get
            {
                // With the filter off the adult's photo is shown, and with it on the accompanied
                // user's photo. Either falls back to the fotoautocarrodefault bitmap.
                if (!this.FiltroAcompanhante)
                {
                    if (Adulto == null || Adulto.ImagemBmp == null)
                        return QuabeLor.Resources.Resources.GetBitmap("fotoautocarrodefault");
                    return Adulto.ImagemBmp;
                }
                else
                {
                    if (Utilizador == null || Utilizador.ImagemBmp == null)
                        return QuabeLor.Resources.Resources.GetBitmap("fotoautocarrodefault");
                    return Utilizador.ImagemBmp;
                }
            }
        }
        
        /// <summary>
        /// Returns empty whenever the accompanied user can't be loaded, whichever way the filter is
        /// set.
        /// </summary>
        public String Nome
        {
            get {
                // With the filter off the adult's name is shown, empty when the adult is missing.
                if (Utilizador == null) return "";
                else if (!FiltroAcompanhante) return NomeAdulto;
                else return Utilizador.Nome;
            }
        }

        public String ParentescoNome
        {
            get {
                // The type check is exact, so a subclass of AcessosAcompanhados also yields empty.
                if (Item != null && Item.GetType() == typeof(AcessosAcompanhados))
                    return ((AcessosAcompanhados)Item).ParentescoNome;
                else return "";
            }
        }
    }

    public class MovimentoAcessosList : List<MovimentoAcessos>
    {
        /// <summary>
        /// Devolve um lista Genérica de Objectos a partir da Lista MovimentoAcessosList
        /// </summary>
        public List<Object> AsGeneric
        {
            get {
                return GetGenericList();
            }
        }

        private List<Object> GetGenericList()
        {
            List<Object> lst = new List<Object>();
            // Builds a new list on every read of AsGeneric, so changes to the returned list don't
            // affect this one.
            for (int i = 0; i < Count; i++) lst.Add(this[i]);
            return lst;
        }

        internal String GetNomeAdulto()
        {
            // Only the first row is read, so later rows don't affect the name.
            if (this.Count == 0) return "";
            return this[0].NomeAdulto;
        }

        internal String GetNomeAluno()
        {
            if (this.Count == 0) return "";
            return this[0].NomeAluno;
        }

        public void RemoveNotSelected()
        {
            // Walks backwards so RemoveAt never shifts an unvisited row. For example, with rows 0
            // to 2 and row 1 unselected, removing row 1 leaves row 0 where it was.
            for (int i = Count - 1; i >= 0; i--)
            {
                if (!this[i].Seleccionado) this.RemoveAt(i);
            }
        }

        public System.Drawing.Image GetImagemAdulto()
        {
            if (this.Count == 0) return null;
            // Uses Imagem.Image, not the ImagemBmp that a row's Imagem property shows.
            if (this[0].Adulto != null && this[0].Adulto.Imagem != null)
            {
                return this[0].Adulto.Imagem.Image;
            }
            return null;
        }

        public System.Drawing.Image GetImagemAluno()
        {
            if (this.Count == 0) return null;
            if (this[0].Utilizador != null && this[0].Utilizador.Imagem != null)
            {
                return this[0].Utilizador.Imagem.Image;
            }
            return null;
        }

        public bool GetFiltro()
        {
            // An empty list reports the filter as on.
            if (this.Count == 0) return true;
            return this[0].FiltroAcompanhante;
        }
    }
}
