/*
 * Declares callbacks for a live server connection changing state and for it delivering raw byte
 * messages.
 */
using MahApps.Metro;
using System.Windows;

namespace Desktop
{
    public delegate void WebSocketConnectionDelegate(WebSocketController websocket, bool connected);

    public delegate void WebSocketMessageDelegate(WebSocketController websocket, byte[] message);

}
