/*
 * Delegate with the standard sender and EventArgs signature for tray button clicks.
 */
using System;

namespace QuabeLor.SIGE3.Porteiro
{
    public delegate void MinTrayBtnClickedEventHandler(object sender, EventArgs e);
}
