using System;
using System.Collections.Generic;
using QuabeLor.Business.Config.RedeSIGE.Refeitorios;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Business
{
    /// <summary>The visitor's fields that the porter can be made to fill.</summary>
    public enum PorteiroParamsVisitante
    {
        Nacionalidade,
        DataNascimento,
        Bi,
        Empresa,
        Morada,
        Nif,
        Telefone
    }

    public partial class PorteiroParams
    {
        /// <summary>Print a ticket for each visitor who enters.</summary>
        public bool ImprimeVisitante { get { return GetBool("ImprimeVisitante"); } }

        /// <summary>The visitor's fields that must be filled: their names, comma separated.</summary>
        public List<PorteiroParamsVisitante> PorteiroParamsVisitante
        {
            get
            {
                List<PorteiroParamsVisitante> l = new List<PorteiroParamsVisitante>();
                foreach (string s in Get("PorteiroParamsVisitante", "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                    l.Add((PorteiroParamsVisitante)Enum.Parse(typeof(PorteiroParamsVisitante), s.Trim()));
                return l;
            }
        }
    }

    public partial class SIGEParams
    {
        /// <summary>The canteen given to new people (a refeitorios id), or null when not set.</summary>
        public Refeitorio RefeitorioDefault
        {
            get { return Refeitorio.GetByID(Sige3AppBase.Database, GetInt("RefeitorioDefault")); }
        }

        public ContabilidadeParams Contabilidade { get; } = new ContabilidadeParams();
    }

    /// <summary>The accounting settings.</summary>
    public class ContabilidadeParams : ParamsBase
    {
        /// <summary>Check the check digit of a typed NIF.</summary>
        public bool ValidaNIF { get { return GetBool("ValidaNIF"); } }
    }
}
