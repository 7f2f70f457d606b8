/*
 * Relays each citizen-card read from CardReaders.CardRead to a handler on the thread that
 * connected it. The wrapper subscribed for each handler is kept in leitores, so that disconnecting
 * removes that same delegate.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using QuabeLor.Hardware;

namespace QuabeLor.Sige3.Business
{
    public abstract partial class Sige3AppBase
    {
        public delegate void EventCardReaded(ConnectCardResponse resp);

        readonly Dictionary<EventCardReaded, Action<ConnectCardResponse>> leitores = new Dictionary<EventCardReaded, Action<ConnectCardResponse>>();

        /// <summary>
        /// Hands each citizen card read to handler on the thread that connects it (a form's
        /// thread), until CardReadersDisConnect.
        /// </summary>
        public void CardReadersConnect(EventCardReaded handler)
        {
            // Captured on the connecting thread, so reads arrive there instead of on the reader's
            // thread.
            SynchronizationContext contexto = SynchronizationContext.Current;
            Action<ConnectCardResponse> leitor = resp => contexto.Post(s => handler(resp), null);
            leitores[handler] = leitor;
            CardReaders.CardRead += leitor;
        }

        public void CardReadersDisConnect(EventCardReaded handler)
        {
            // A handler never connected makes the indexer throw KeyNotFoundException.
            CardReaders.CardRead -= leitores[handler];
            leitores.Remove(handler);
        }
    }
}
