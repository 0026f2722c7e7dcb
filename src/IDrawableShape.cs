using System.Drawing;

namespace EvleZa
{
    /// <summary>
    /// Combined interface for a drawable shape with position, color, size and brush width.
    /// </summary>
    public interface IDrawableShape : IDrawable, IPositional, IColorable, ISizeable, IBrushWidth
    {
    }

    /// <summary>
    /// Interface for Shape-derived classes. Enforces some basic formatting of the class.
    /// </summary>
    public interface IDrawable
    {

        /// <summary>
        /// Must have a DrawYourself function that draws itself on the screen when called with a Graphics object.
        /// </summary>
        /// <param name="g">The graphics object for the current form.</param>
        void DrawYourself(Graphics g);
    }

    /// <summary>
    /// An interface for a positional item, with a point in it to derive from.
    /// </summary>
    public interface IPositional
    {
        /// <summary>
        /// Setter and getter for the position of an object.
        /// </summary>
        Point Position { get; set; }
    }

    /// <summary>
    /// Enforces any class based on the interface to have a Color property with a public getter and setter.
    /// </summary>
    public interface IColorable
    {
        /// <summary>
        /// Setter and getter for the color of an object.
        /// </summary>
        Color Color { get; set; }
    }

    /// <summary>
    /// Interface for a sizeable object. Contains the most basic parts (size) for the class to be extended upon.
    /// </summary>
    public interface ISizeable
    {

        /// <summary>
        /// Setter and getter for the size of an object.
        /// </summary>
        int Size { get; set; }
    }

    /// <summary>
    /// Contains brush width, so that the pen added to the graphics is not just the same brush used for drawing the text.
    /// </summary>
    public interface IBrushWidth
    {

        /// <summary>
        ///  Setter and getter for the brush width of an object.
        /// </summary>
        int BrushWidth { get; set; }
    }
}
