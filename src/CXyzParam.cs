namespace ZalvoBex
{
    /// <summary>
    /// Per-axis parameters. CFileInfo creates one for each of the three axis channels.
    /// </summary>
    class CXyzParam // x y z 另存为一个类
    {
        public float mainFreq;
        public float maxVelocity;
        public float vpp=0.0f;
        /// <summary>
        /// 2代表的是um 3 代表是mm
        /// </summary>
        public int ampUnit = 2;
        /// <summary>
        /// //mv/m/s
        /// </summary>
        public float sensity = 28f;
    }
}
