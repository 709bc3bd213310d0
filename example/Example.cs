/*
 * Builds a two-entry command table and prints, for each command, its name, number and prototype,
 * then the limits and variable flag for every parameter index.
 */
#:project ../src/GELightsCompiler.csproj
namespace GELightsCompiler
{
    class Example
    {
        static void Main()
        {
            // Min, max and variable arrays run in parallel by parameter index, so SET allows
            // 1..512 without a variable at index 0 and 0..255 with one at index 1.
            Command[] table =
            {
                new Command("SET", 1, 2, new int[] { 1, 0 }, new int[] { 512, 255 }, new bool[] { false, true }, "SET channel,level"),
                new Command("WAIT", 2, 1, new int[] { 0 }, new int[] { 60000 }, new bool[] { true }, "WAIT ms")
            };
            foreach (Command command in table)
            {
                Console.WriteLine(command.Name + " " + command.Number + ": " + command.Prototype);
                for (int parm = 0; parm < command.Parameters; parm++)
                {
                    Console.WriteLine("  " + parm + ": " + command.Min(parm) + ".." + command.Max(parm) + ", variable allowed: " + command.VarsAllowed(parm));
                }
            }
        }
    }
}
