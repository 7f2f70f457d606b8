/*
 * Each permission-checked action is a static readonly SecurityAction, grouped in nested static
 * classes under Securities. Its name is the class path plus the field name. IsAction tells whether
 * a string is one of those names. On its first call it walks Securities by reflection, recursing
 * into nested classes, and caches every ActionName it finds. For example,
 * "Utilizadores.Cartoes.SubstituirCartoes" is found through Utilizadores and then Cartoes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace SecurityNS
{
    /// <summary>An action an operator may be allowed to run; ActionName is its row in operadores_accoes.</summary>
    public class SecurityAction
    {
        /// <summary>
        /// Stays null until the first IsAction call, then holds every ActionName under Securities
        /// and is never rebuilt.
        /// </summary>
        static List<string> todas;

        public SecurityAction(string actionName)
        {
            ActionName = actionName;
        }

        public string ActionName { get; private set; }

        /// <summary>Whether the name is the ActionName of one of the Securities.</summary>
        internal static bool IsAction(string name)
        {
            // The list is built only once, so the first call pays for the reflection walk and
            // later calls only search the list.
            if (todas == null)
            {
                todas = new List<string>();
                Junta(typeof(Securities));
            }
            // List.Contains uses ordinary string equality, so the match is exact and
            // case-sensitive: "acessos.abrirporta" gives false.
            return todas.Contains(name);
        }

        static void Junta(Type t)
        {
            // Every public static field is cast to SecurityAction, so a field of another type here
            // would throw InvalidCastException. GetValue(null) also runs the nested class's static
            // initialiser.
            foreach (FieldInfo f in t.GetFields(BindingFlags.Public | BindingFlags.Static))
                todas.Add(((SecurityAction)f.GetValue(null)).ActionName);
            // GetNestedTypes() returns public nested types only, so a private nested class would
            // not be searched.
            foreach (Type n in t.GetNestedTypes())
                Junta(n);
        }
    }

    /// <summary>The actions whose permission the program checks.</summary>
    public static class Securities
    {
        public static class Acessos
        {
            /// <summary>
            /// Each string must repeat the class path and field name exactly, because IsAction
            /// compares the whole string.
            /// </summary>
            public static readonly SecurityAction Acompanhantes = new SecurityAction("Acessos.Acompanhantes");
            public static readonly SecurityAction SaidaAcompanhada = new SecurityAction("Acessos.SaidaAcompanhada");
            public static readonly SecurityAction ConsultarAcessos = new SecurityAction("Acessos.ConsultarAcessos");
            public static readonly SecurityAction EntradaManual = new SecurityAction("Acessos.EntradaManual");
            public static readonly SecurityAction UtilizadoresDentro = new SecurityAction("Acessos.UtilizadoresDentro");
            public static readonly SecurityAction AbrirPorta = new SecurityAction("Acessos.AbrirPorta");
        }

        public static class NotasFaltasHorarios
        {
            public static readonly SecurityAction Horario = new SecurityAction("NotasFaltasHorarios.Horario");
        }

        public static class Utilizadores
        {
            public static class Cartoes
            {
                public static readonly SecurityAction SubstituirCartoes = new SecurityAction("Utilizadores.Cartoes.SubstituirCartoes");
            }

            public static readonly SecurityAction Visitantes = new SecurityAction("Utilizadores.Visitantes");
            public static readonly SecurityAction ParentescoUtilizadores = new SecurityAction("Utilizadores.ParentescoUtilizadores");
        }

        public static class Sistema
        {
            public static class Sair
            {
                public static readonly SecurityAction Windows = new SecurityAction("Sistema.Sair.Windows");
            }
        }
    }
}
