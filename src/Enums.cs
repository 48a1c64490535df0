namespace ZalvoBex
{
    /// <summary>
    /// Report text alignment. The numbers match StringAlignment (near, centre, far) and Word's
    /// paragraph alignment (left, centre, right).
    /// </summary>
    public enum ETextAlign { Left = 0, Center = 1, Right = 2 }

    public enum EDimension { Velocity }

    public delegate void WaveClickEventHandler(object sender, WaveClickEventArgs e);
    public delegate void WaveDbClickEventHandler(object sender, WaveDbClickEventArgs e);
}
