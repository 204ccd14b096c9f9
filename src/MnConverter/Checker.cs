/*
 * Declares one private word conversion method, which returns null for any input word.
 */
namespace MnConverter
{
    class Checker
    {
        private string ConvertMid(string originWord)
        {
            string returnValue = null;

            return returnValue;
        }
    }
}
