using System;
using System.Drawing;
using System.Drawing.Imaging;

namespace EvleZa.Example
{
    /// <summary>
    /// The caller's own shape; it keeps the default drawing.
    /// </summary>
    public class Shape : AbstractDrawableShape
    {
    }

    /// <summary>
    /// Draws the shapes given as x,y,size,color,brushWidth on one white bitmap and saves it as PNG.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Usage: OUT.png SHAPE...
        /// </summary>
        /// <param name="args">The output file, then one argument a shape.</param>
        public static void Main(string[] args)
        {
            using (var bitmap = new Bitmap(400, 200))
            {
                using (var g = Graphics.FromImage(bitmap))
                {
                    g.Clear(Color.White);
                    for (int i = 1; i < args.Length; i++)
                    {
                        string[] parts = args[i].Split(',');
                        IDrawableShape shape = new Shape();
                        try
                        {
                            shape.Size = int.Parse(parts[2]);
                            shape.Color = Color.FromName(parts[3]);
                            shape.BrushWidth = int.Parse(parts[4]);
                            shape.Position = new Point(int.Parse(parts[0]), int.Parse(parts[1]));
                            Console.WriteLine("Position {0}, Size {1}, BrushWidth {2}, {3}", shape.Position, shape.Size, shape.BrushWidth, shape.Color);
                            shape.DrawYourself(g);
                        }
                        catch (ArgumentException e)
                        {
                            Console.WriteLine("Skipped {0}: {1}", args[i], e.Message);
                        }
                    }
                }
                bitmap.Save(args[0], ImageFormat.Png);
            }
        }
    }
}
