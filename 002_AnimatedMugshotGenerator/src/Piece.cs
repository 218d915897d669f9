namespace AnimatedMugshotGenerator
{
    /// <summary>
    /// One changed 8×8 cell of a frame: its offset from the frame centre and its tile index.
    /// </summary>
    class Piece
    {
        public int X;
        public int Y;
        public int Index;

        public Piece(int x, int y, int index)
        {
            X = x;
            Y = y;
            Index = index;
        }
    }
}
