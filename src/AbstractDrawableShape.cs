using System;

using System.Drawing;

namespace EvleZa
{
    /// <summary>
    /// An abstract drawable shape containing the Position, Color, Brush width, and Size variables.
    /// </summary>
    public abstract class AbstractDrawableShape : IDrawableShape
    {
        /// <summary>
        /// Size and brushWidth start at 0 until a valid value is assigned.
        /// </summary>
        private int size;
        private Point position;
        private Color color;
        private int brushWidth;
        /// <summary>
        /// Setter and getter for brush width. Ensures that setter can only accept positive numbers; will not accept ones less than 1.
        /// </summary>
        public int BrushWidth
        {
            get
            {
                return brushWidth;
            }

            set
            {
                // Values below 1 are dropped without an error, unlike Position, which throws.
                if (value > 0)
                { brushWidth = value; }
            }

        }

        /// <summary>
        /// Setter and getter for size. Ensures that setter can only accept positive numbers.
        /// </summary>
        public int Size
        {
            get
            {
                return size;
            }
            set
            {
                // Zero and negative sizes are ignored silently rather than rejected, so the
                // previous size stays in effect.
                if (value > 0)
                    size = value;
            }
        }

        /// <summary>
        /// Setter and getter for the position of an object. Ensures that the setter only accepts points with x and y values of 0 or greater.
        /// </summary>
        public Point Position
        {
            get
            {
                return position;
            }
            set
            {
                // Both coordinates must be 0 or greater; for example (-1, 5) throws
                // ArgumentException and leaves the old position unchanged.
                if (value.X >= 0 && value.Y >= 0)
                { position = value; }
                else
                    throw new ArgumentException();
            }
        }

        /// <summary>
        /// Setter and getter for the color of an object.
        /// </summary>
        public Color Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
            }
        }

        /// <summary>
        /// Default drawing function. Will be rewritten in derived classes.
        /// </summary>
        /// <param name="g">A graphics object.</param>
        public virtual void DrawYourself(Graphics g)
        {
            // Font size comes straight from Size, so a shape never given a Size draws nothing.
            if (size > 0)
            {
                using (Font font = new Font("Arial", size))
                using (SolidBrush brush = new SolidBrush(color))
                {
                    g.DrawString("Drawable",font,brush,position.X,position.Y,StringFormat.GenericDefault);
                }
            }
        }
    }
}
