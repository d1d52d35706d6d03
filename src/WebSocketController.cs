/*
 * Declares the live server connection that the connection and message callbacks receive.
 */
namespace Desktop
{
    public class WebSocketController
    {
    }
}
