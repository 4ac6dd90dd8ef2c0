/*
 * Prints an intro line, then asks for a color name until the input matches Red, Blue, Yellow or
 * Green. It then draws a filled rectangle of that color on a purple graphics window background.
 * The typed name is kept in a static field that the loop reads.
 */
using Microsoft.SmallBasic.Library;
using Microsoft.SmallBasic.Library.Internal;

internal sealed class _SmallBasicProgram
{
  /// <summary>
  /// Holds the latest line the user typed, which is compared against each of the four color names
  /// on every pass.
  /// </summary>
  private static Primitive shapecolor;

  internal static void _Main()
  {
    SmallBasicApplication.BeginProgram();
    TextWindow.WriteLine((Primitive)"This program will open a graphics window and allow you to choose the color of a rectangle to draw");
    colorshape();
    // Holds the text window for the user only when it is visible.
    TextWindow.PauseIfVisible();
    SmallBasicApplication.EndProgram();
  }

  internal static void colorshape()
  {
    // Runs until one of the four names matches; each match draws and breaks out, and any other
    // input prompts again.
    while (true)
    {
      TextWindow.WriteLine((Primitive) "Please enter a Red, Blue, Yellow or Green: ");
      _SmallBasicProgram.shapecolor = TextWindow.Read();
      if (Primitive.ConvertToBoolean(_SmallBasicProgram.shapecolor == (Primitive) "Red"))
      {
        GraphicsWindow.BackgroundColor = (Primitive) "Purple";
        GraphicsWindow.BrushColor = (Primitive) "Red";
        // Fills a 200 by 100 rectangle with its top-left corner at (150, 150), so it spans x 150
        // to 350 and y 150 to 250.
        GraphicsWindow.FillRectangle((Primitive) 150.0, (Primitive) 150.0, (Primitive) 200.0, (Primitive) 100.0);
        break;
      }
      else if (Primitive.ConvertToBoolean(_SmallBasicProgram.shapecolor == (Primitive) "Blue"))
      {
        GraphicsWindow.BackgroundColor = (Primitive) "Purple";
        GraphicsWindow.BrushColor = (Primitive) "Blue";
        GraphicsWindow.FillRectangle((Primitive) 150.0, (Primitive) 150.0, (Primitive) 200.0, (Primitive) 100.0);
        break;
      }
      else if (Primitive.ConvertToBoolean(_SmallBasicProgram.shapecolor == (Primitive) "Yellow"))
      {
        GraphicsWindow.BackgroundColor = (Primitive) "Purple";
        GraphicsWindow.BrushColor = (Primitive) "Yellow";
        GraphicsWindow.FillRectangle((Primitive) 150.0, (Primitive) 150.0, (Primitive) 200.0, (Primitive) 100.0);
        break;
      }
      else if (Primitive.ConvertToBoolean(_SmallBasicProgram.shapecolor == (Primitive) "Green"))
      {
        GraphicsWindow.BackgroundColor = (Primitive) "Purple";
        GraphicsWindow.BrushColor = (Primitive) "Green";
        GraphicsWindow.FillRectangle((Primitive) 150.0, (Primitive) 150.0, (Primitive) 200.0, (Primitive) 100.0);
        break;
      }
      else
        TextWindow.Write((Primitive) "Please enter a Red, Blue, Yellow or Green: ");
    }
  }
}
