/*
 * Event data carrying one integer angle, set once at construction.
 */
using System;

namespace FlowBreeze.Controls
{
  public class AngleEventArgs : EventArgs
  {
    public int Angle { get; private set; }

    public AngleEventArgs(int angle)
    {
      this.Angle = angle;
    }
  }
}
