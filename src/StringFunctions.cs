using System;
using System.Collections.Generic;
using System.Text;

namespace ZalleDor
{
    public static class StringFunctions
    {

        /// <summary>
        /// Splits a line at its commas. A field in double quotes keeps its commas and loses its quotes.
        /// </summary>
        public static List<String> ParseCommaDelimitedData(String line)
        {
            List<String> fields = new List<String>();
            StringBuilder field = new StringBuilder();
            bool inQuotes = false;

            foreach (char c in line)
            {
                if (c == '"')
                {
                    inQuotes = !inQuotes;
                }
                else if (c == ',' && !inQuotes)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }

            fields.Add(field.ToString());
            return fields;
        }

    }
}
