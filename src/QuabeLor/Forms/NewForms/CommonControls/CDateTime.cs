using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;

namespace QuabeLor.Forms.NewForms.CommonControls
{
    /// <summary>A date picker whose value is tied both ways to a DateTime property of an item.</summary>
    public class CDateTime : DateTimePicker
    {
        object item;
        PropertyInfo propriedade;

        public CDateTime(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>An unset date (below MinDate) is shown, and written back, as today.</summary>
        public bool NullToToday { get; set; }

        public void Bind(object item, string property)
        {
            this.item = null;
            propriedade = item.GetType().GetProperty(property);
            DateTime valor = (DateTime)propriedade.GetValue(item);
            if (valor < MinDate && NullToToday)
            {
                valor = DateTime.Today;
                propriedade.SetValue(item, valor);
            }
            Value = valor;
            this.item = item;
        }

        protected override void OnValueChanged(EventArgs e)
        {
            if (item != null) propriedade.SetValue(item, Value);
            base.OnValueChanged(e);
        }
    }
}
