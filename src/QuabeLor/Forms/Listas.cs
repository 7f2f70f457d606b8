using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace QuabeLor.Forms
{
    static class Listas
    {
        /// <summary>
        /// The objects in a BindingList of the first one's type, so that data binding finds their
        /// properties and a bound grid may clear its rows.
        /// </summary>
        internal static IList DoTipo(List<object> list)
        {
            Type tipo = list.Count > 0 ? list[0].GetType() : typeof(object);
            IList itens = (IList)Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(tipo));
            foreach (object o in list)
                itens.Add(o);
            return itens;
        }
    }
}
