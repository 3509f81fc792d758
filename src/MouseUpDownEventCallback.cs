/*
 * Delegate type for handlers that take a sender and Windows Forms MouseEventArgs.
 */
using System.Windows.Forms;

public delegate void MouseUpDownEventCallback(object sender, MouseEventArgs args);
