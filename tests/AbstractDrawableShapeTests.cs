using System;
using System.Drawing;
using Xunit;

namespace EvleZa.Tests
{
    /// <summary>
    /// A caller's shape that keeps the default drawing.
    /// </summary>
    public class TestShape : AbstractDrawableShape
    {
    }

    /// <summary>
    /// Tests of the rules and the default drawing of AbstractDrawableShape.
    /// </summary>
    public class AbstractDrawableShapeTests
    {
        /// <summary>
        /// The default drawing puts the shape's colour on the bitmap, and nothing above or left of its Position;
        /// a shape never given a Size draws nothing.
        /// </summary>
        [Fact]
        public void DrawYourselfWritesInColorAtPosition()
        {
            IDrawableShape shape = new TestShape { Size = 20, Color = Color.Red, Position = new Point(30, 20) };
            using (var bitmap = new Bitmap(200, 100))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    shape.DrawYourself(g);
                    new TestShape { Color = Color.Blue }.DrawYourself(g);
                }
                bool colored = false;
                for (int x = 0; x < bitmap.Width; x++)
                {
                    for (int y = 0; y < bitmap.Height; y++)
                    {
                        int argb = bitmap.GetPixel(x, y).ToArgb();
                        colored |= argb == Color.Red.ToArgb();
                        Assert.NotEqual(Color.Blue.ToArgb(), argb);
                        if (x < 30 || y < 20)
                        {
                            Assert.Equal(Color.White.ToArgb(), argb);
                        }
                    }
                }
                Assert.True(colored);
            }
        }

        /// <summary>
        /// A negative X or Y throws ArgumentException and the position set before stays.
        /// </summary>
        [Fact]
        public void NegativePositionThrowsAndKeepsOldPosition()
        {
            IPositional shape = new TestShape { Position = new Point(5, 6) };
            Assert.Throws<ArgumentException>(() => shape.Position = new Point(-1, 6));
            Assert.Throws<ArgumentException>(() => shape.Position = new Point(5, -1));
            Assert.Equal(new Point(5, 6), shape.Position);
        }

        /// <summary>
        /// Size and BrushWidth drop values of 0 or below and keep the value set before.
        /// </summary>
        [Fact]
        public void SizeAndBrushWidthDropValuesBelowOne()
        {
            IDrawableShape shape = new TestShape { Size = 3, BrushWidth = 2 };
            shape.Size = 0;
            shape.BrushWidth = 0;
            shape.Size = -4;
            shape.BrushWidth = -4;
            Assert.Equal(3, shape.Size);
            Assert.Equal(2, shape.BrushWidth);
        }
    }
}
