/*
 * Runs the program with the console streams swapped for in-memory ones. Each color is fed in
 * lowercase, then exact, then as a blank line, and the test checks both the prompts and the drawn
 * rectangle.
 */
using Xunit;

public class ProgramTests
{
  [Theory]
  [InlineData("Red")]
  [InlineData("Blue")]
  [InlineData("Yellow")]
  [InlineData("Green")]
  public void AsksAgainThenDrawsChosenColor(string color)
  {
    var output = new StringWriter();
    var error = new StringWriter();
    Console.SetIn(new StringReader($"{color.ToLower()}\n{color}\n\n"));
    Console.SetOut(output);
    Console.SetError(error);
    _SmallBasicProgram._Main();
    // Splitting on the prompt yields one more piece than it has occurrences, so three prompts give
    // four pieces, minus one.
    Assert.Equal(3, output.ToString().Split("Please enter").Length - 1);
    Assert.Equal($"GraphicsWindow: {color} rectangle at 150,150 size 200x100 on Purple", error.ToString().Trim());
  }
}
