// Stand-in for Microsoft's Small Basic runtime library, which no package registry serves: only the members the program calls.
// GraphicsWindow is the renderer, so it opens no window and writes each filled rectangle to standard error.
using System.Globalization;

namespace Microsoft.SmallBasic.Library
{
  public struct Primitive
  {
    private string text;

    public static implicit operator Primitive(string value) => new Primitive { text = value };
    public static implicit operator Primitive(double value) => value.ToString(CultureInfo.InvariantCulture);
    public static implicit operator Primitive(bool value) => value ? "True" : "False";
    public static Primitive operator ==(Primitive left, Primitive right) => left.ToString() == right.ToString();
    public static Primitive operator !=(Primitive left, Primitive right) => left.ToString() != right.ToString();
    public static bool ConvertToBoolean(Primitive value) => value.ToString().Equals("True", StringComparison.OrdinalIgnoreCase);
    public override string ToString() => text ?? "";
    public override bool Equals(object other) => other is Primitive primitive && primitive.ToString() == ToString();
    public override int GetHashCode() => ToString().GetHashCode();
  }

  public static class TextWindow
  {
    public static void Write(Primitive data) => Console.Write(data);
    public static void WriteLine(Primitive data) => Console.WriteLine(data);
    public static Primitive Read() => Console.ReadLine();

    /// <summary>
    /// This stub always prints the prompt and then reads one character from standard input, whereas
    /// Small Basic pauses only while the text window is visible.
    /// </summary>
    public static void PauseIfVisible()
    {
      Console.WriteLine("Press any key to continue...");
      Console.In.Read();
    }
  }

  public static class GraphicsWindow
  {
    public static Primitive BackgroundColor { get; set; }
    public static Primitive BrushColor { get; set; }

    public static void FillRectangle(Primitive x, Primitive y, Primitive width, Primitive height)
    {
      Console.Error.WriteLine($"GraphicsWindow: {BrushColor} rectangle at {x},{y} size {width}x{height} on {BackgroundColor}");
    }
  }
}

namespace Microsoft.SmallBasic.Library.Internal
{
  public static class SmallBasicApplication
  {
    public static void BeginProgram()
    {
    }

    public static void EndProgram()
    {
    }
  }
}
