using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using QuabeLor.Sige3.Business;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>A combo whose selected value is tied both ways to a property of an item.</summary>
    public class CComboBox : ComboBox
    {
        object item;
        PropertyInfo propriedade;
        Action recarregar;
        bool recarregando;

        public CComboBox(IContainer container)
        {
            container.Add(this);
        }

        public bool AutoSort { get; set; }
        public bool CanHaveNull { get; set; }
        public bool ConstrutorVazio { get; set; }
        public bool DisableSearch { get; set; }
        public bool InListRefresh { get; set; }
        public string NullName { get; set; }

        /// <summary>Offers the list (valueMember is the value, displayMember the text) and selects the item's property value.</summary>
        public void Bind(object item, string property, List<object> list, string valueMember, string displayMember)
        {
            Liga(item, property, Listas.DoTipo(list), valueMember, displayMember);
        }

        /// <summary>Offers every row of TList (its static SelectAll(Database)), by ID and Nome; Refresh reads them again.</summary>
        public void Bind<TList>(object item, string property)
        {
            recarregar = () => Liga(item, property, (IList)typeof(TList).GetMethod("SelectAll").Invoke(null, new object[] { Sige3AppBase.Database }), "ID", "Nome");
            Refresh();
        }

        public override void Refresh()
        {
            // Mono calls Refresh itself whenever the items change: a reload starts no other.
            if (recarregar != null && !recarregando)
            {
                recarregando = true;
                recarregar();
                recarregando = false;
            }
            base.Refresh();
        }

        void Liga(object item, string property, IList list, string valueMember, string displayMember)
        {
            this.item = null;
            propriedade = item.GetType().GetProperty(property);
            DisplayMember = displayMember;
            ValueMember = valueMember;
            DataSource = list;
            SelectedValue = propriedade.GetValue(item);
            this.item = item;
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            if (item != null && SelectedValue != null)
                propriedade.SetValue(item, Convert.ChangeType(SelectedValue, propriedade.PropertyType));
            base.OnSelectedValueChanged(e);
        }
    }
}
