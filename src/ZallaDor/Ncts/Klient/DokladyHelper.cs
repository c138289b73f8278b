/*
 * Declares an abstract document base whose subclasses must report their TypDokladu, plus a static
 * helper class.
 */
namespace ZallaDor.Ncts.Klient
{
    public abstract class Doklad
    {
        public abstract TypDokladu TypDokladu
        {
            get;
        }
    }

    public class DokladyHelper
    {
        public static void WriteStringToFile(string text, string filename)
        {
        }
    }
}
