using System;

namespace CynoTro.Map
{
    /// <summary>
    /// RectangleD Structure.
    /// </summary>
    public struct RectangleD
    {
        /// <summary>
        /// All four bounds are zero, and IsEmpty is true for it.
        /// </summary>
        public static readonly RectangleD Empty;
        
        private double pLeft;
        private double pTop;
        private double pRight;
        private double pBottom;
        
        /// <summary>
        /// Empty is filled in by this static constructor. A default struct would already equal it.
        /// </summary>
        static RectangleD()
        {
            RectangleD.Empty = new RectangleD();
        }
        
        public RectangleD(double left, double top, double right, double bottom)
        {
            pLeft = left;
            pTop = top;
            pRight = right;
            pBottom = bottom;
        }

        /// <summary>
        /// Gets/Sets the rectangle left bounds.
        /// </summary>
        public double Left
        {
            get { return pLeft; }
            set
            {
                if (pLeft != value)
                {
                    pLeft = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the rectangle top bounds.
        /// </summary>
        public double Top
        {
            get { return pTop; }
            set
            {
                if (pTop != value)
                {
                    pTop = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the rectangle right bounds.
        /// </summary>
        public double Right
        {
            get { return pRight; }
            set
            {
                if (pRight != value)
                {
                    pRight = value;
                }
            }
        }

        /// <summary>
        /// Gets/Sets the rectangle bottom bounds.
        /// </summary>
        public double Bottom
        {
            get { return pBottom; }
            set
            {
                if (pBottom != value)
                {
                    pBottom = value;
                }
            }
        }

        /// <summary>
        /// Gets a value indicating if all bounds of the rectangle are 0.
        /// </summary>
        public bool IsEmpty
        {
            // True only when all four bounds are exactly zero; a zero-size rectangle placed
            // elsewhere is not empty.
            get { return (Right == 0 && Bottom == 0 && Left == 0 && Top == 0); }
        }

        /// <summary>
        /// == operator overload.
        /// </summary>
        /// <param name="r1">First Rectangle.</param>
        /// <param name="r2">Second Rectangle.</param>
        /// <returns>True if the rectangles are identical.</returns>
        public static bool operator ==(RectangleD r1, RectangleD r2)
        {
            return (
                    r1.Left == r2.Left &&
                    r1.Top == r2.Top &&
                    r1.Right == r2.Right &&
                    r1.Bottom == r2.Bottom
                    );
        }

        /// <summary>
        /// != operator overload.
        /// </summary>
        /// <param name="r1">First rectangle.</param>
        /// <param name="r2">Second rectangle.</param>
        /// <returns>true if the rectangles are not identical.</returns>
        public static bool operator !=(RectangleD r1, RectangleD r2)
        {
            return !(r1 == r2);
        }

        /// <summary>
        /// Determines if the two rectangles are identical.
        /// </summary>
        /// <param name="obj">Object to compare.</param>
        /// <returns>True if the two rectangles are identical.</returns>
        public override bool Equals(object obj)
        {
            if (obj is RectangleD)
            {
                RectangleD iRect = (RectangleD)obj;
                return (
                        iRect.Left == this.Left &&
                        iRect.Top == this.Top && 
                        iRect.Right == this.Right && 
                        iRect.Bottom == this.Bottom
                        ); 
            }
            return false;
        }

        /// <summary>
        /// Gets the hashcode.
        /// </summary>
        /// <returns>Hashcode.</returns>
        public override int GetHashCode()
        {
            // Each bound is cast to uint, which drops the fraction, and rotated by a different
            // amount before the XOR. Rectangles that differ only in fractions share a hash, and
            // that is allowed because Equals still tells them apart.
            return (int)((uint)this.Left) ^ (int)(((uint)this.Top << 13) | ((uint)this.Top >> 19)) ^ (int)(((uint)this.Right << 26) | ((uint)this.Right >> 6)) ^ (int)(((uint)this.Bottom << 7) | ((uint)this.Bottom >> 25));
        }

        /// <summary>
        /// Writes the Rectangle as a String.
        /// </summary>
        /// <returns>String.</returns>
        public override string ToString()
        {
            return "{Left=" + this.Left.ToString() + ", Top=" + this.Top.ToString() +  ", Right=" + this.Right.ToString() + ", Bottom=" + this.Bottom.ToString() + "}";
        }
    }
}
