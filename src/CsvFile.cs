/*
 * Holds an empty CsvFile class and an abstract base whose Delimiter and Quote properties read and
 * write the first two slots of a per-instance character array, which also holds carriage return
 * and line feed.
 */
namespace EZ_5645S
{
    class CsvFile
    {
         public CsvFile()
        {
        
        }

        
    }
    public abstract class CsvFileCommon
    {
        private const int DelimiterIndex = 0;
        private const int QuoteIndex = 1;

        public char Delimiter
        {
            get
            {
                return SpecialChars[DelimiterIndex];
            }
            set
            {
                SpecialChars[DelimiterIndex] = value;
            }
        }

        public char Quote
        {
            get
            {
                return SpecialChars[QuoteIndex];
            }
            set
            {
                SpecialChars[QuoteIndex] = value;
            }
        }

        protected char[] SpecialChars = { ',', '"', '\r', '\n' };
    }

}
