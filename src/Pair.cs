namespace WindowsFormsApplication2
{
    /// <summary>
    /// Simple struct to contain Pairs of ints
    /// The sole reason for this struct is to allow easy handling of x/y coordinates.
    /// </summary>
    public struct Pair
    {
        /// <summary>
        /// Plain value type; copies are independent, so changing one does not affect another.
        /// </summary>
        public int x;
        public int y;
        public Pair(int a, int b)
        {
            this.x = a;
            this.y = b;
        }
    }
}
