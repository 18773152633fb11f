/*
 * Refresh blocks until the dispatcher runs an empty delegate queued at Render priority, so pending
 * render work for the element runs first.
 */
using System;

using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;


namespace ObreRo
{
    public static class ExtensionMethods
    {
        private static Action EmptyDelegate = delegate () { };

        public static void Refresh(this UIElement uiElement)
        {
            uiElement.Dispatcher.Invoke(DispatcherPriority.Render, EmptyDelegate);
        }

    }
}
