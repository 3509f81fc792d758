/*
 * Delegate type for handlers that take a sender and plain EventArgs and return nothing.
 */
using System;
using System.Windows.Forms;

public delegate void MouseEventCallback(object sender, EventArgs args);
