/*
 * Holds one parameterless instance method whose body contains no statements.
 */
namespace SolreVio.Extensions
{
    public class AppUtilExtension
    {
        public void StartMovieMakerApp()
        {

        }
    }
}
