/*
 * Declares a login callback that receives a user, and the four visual states of a caption button.
 */
using Application;
using CefSharp;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

namespace Desktop
{
    public delegate void LoginDelegate(User user);

    public enum CaptionButtonState
    {
        Normal,
        Over,
        Pressed,
        Expanded
    }
}
