/*
 * Treats fast keystrokes ended by Enter as a barcode scan, raising NewBarcode with the collected
 * text once Start has registered the filter; last and text carry the scan in progress between
 * messages.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.BELBEREX.Porteiro
{
   public class BarcodeAcessos : IMessageFilter
   {
      public void Start()
      {
         Application.AddMessageFilter(this);
      }

      public event Sub<string> NewBarcode;

      private DateTime? last = null;
      private string text = "";

      public bool PreFilterMessage(ref Message m)
      {
         int wparam = m.WParam.ToInt32();

         if (m.Msg == 15) return false;

         // Only WM_CHAR, or Enter as WM_KEYDOWN, is read.
         if (wparam > 12 && (m.Msg == 258 || (m.Msg == 256 && wparam == 13)))
         {
            // Keys more than 100 ms apart discard the partial buffer, so only fast input
            // accumulates.
            if (last.HasValue && (DateTime.Now - last.Value).TotalMilliseconds > 100)
            {
               last = null;
               text = "";
            }

            // Enter after five or more characters completes a scan and is swallowed.
            if (wparam == 13 && text.Length > 4)
            {
               if (NewBarcode != null) NewBarcode(text);
               last = null;
               text = "";
               return true;
            }

            last = DateTime.Now;
            if (wparam != 13) text += char.ConvertFromUtf32(wparam);
         }

         return false;
      }
   }
}
