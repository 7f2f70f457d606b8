/*
 * Fills a fotografia display with a user's picture and a one-line summary of that user's access
 * permissions, optionally with the time of an access.
 */
using System;
using QuabeLor.Forms.SIGE3;
using QuabeLor.Forms.Data;
using QuabeLor.Business.Utilizadores;
using QuabeLor.Forms.Common;
using QuabeLor.Strings;

namespace QuabeLor.SIGE3.Porteiro.Main
{
    public class FotoBase
    {         
        fotografia foto;

        public FotoBase(fotografia foto)
        {
            this.foto = foto;
        }
           

        private void SetImagem(Utilizador ut)
        {
            // For a null user only the image is cleared; foto.utilizador keeps whatever it held
            // before.
            if (ut == null)            
                foto.imagem = null;
            else
            {
                foto.imagem = ut.ImagemBmp;
                foto.utilizador = ut;
            }
        }

        public void Show(Utilizador ut)
        {
            SetImagem(ut);            
            foto.texto_detalhes = GetDetalhes(ut);            
        }
        public void Show(Utilizador ut,DateTime data)
        {
            SetImagem(ut);
            foto.texto_detalhes = GetDetalhes(ut);
            // The overload without a date leaves DataAcesso as it was.
            foto.DataAcesso = data;
        }

        private string GetDetalhes(Utilizador ut)
        {
            if (ut == null) return "";
            string ret = "";

            // The result reads as the Permissoes label, a colon and a space, then the list from
            // GetPermissoes.
            ret = MioResources.Permissoes+": ";
            ret += GetPermissoes(ut);

            return ret;
        }

        private string GetPermissoes(Utilizador ut)
        {
            if (ut == null) return "";
            string ret = "";
            
            // Flags are checked in a fixed order; with only AcessoAlmoco and AcessoFuros set, the
            // result is the Almoco and Furos texts joined by ", ".
            if (ut.UtilizadorAnoLectivo.AcessoLivre)
                ret = AddPermissao(ret, MioResources.AcessoLivre);
            if (ut.UtilizadorAnoLectivo.AcessoAlmoco)
                ret = AddPermissao(ret, MioResources.Almoco);
            if (ut.UtilizadorAnoLectivo.AcessoFuros)
                ret = AddPermissao(ret, MioResources.Furos);
            if (ut.UtilizadorAnoLectivo.AcessoIntervalos)
                ret = AddPermissao(ret, MioResources.Intervalo);
            if (ut.UtilizadorAnoLectivo.AcessoUltimoTempo)
                ret = AddPermissao(ret, MioResources.UltimoTempo);
            // No flag set yields the Nenhuma text instead of an empty list.
            if (ret == "")
                ret = MioResources.Nenhuma;
            return ret;
        }
        private string AddPermissao(string lista,string permissao)
        {
            // The separator goes in only when the list already has an entry, so there is no
            // leading comma.
            if (lista.Length > 0)
                    lista += ", ";
                lista += permissao;
                return lista;
        }
        private string BoolTxt(bool p)
        {
            if (p) return MioResources.Sim;
            else return MioResources.Nao;
        }

    }
}
