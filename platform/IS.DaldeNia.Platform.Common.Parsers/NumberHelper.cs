using System;

namespace IS.DaldeNia.Platform.Common.Parsers
{
    /// <summary> Суммы прописью для текстов постановлений: «500 (пятьсот) рублей». </summary>
    public static class NumberHelper
    {
        /// <summary> Число прописью: 500 - "пятьсот". </summary>
        public static string GetCurrencyText(int value)
        {
            return (value < 0 ? "минус " : string.Empty) + RusCurrency.NumberToWords(Math.Abs((long)value));
        }

        /// <summary> Слово «рубль» в нужной форме для суммы: 1 - "рубль", 3 - "рубля", 500 - "рублей". </summary>
        public static string GetStringCurrencyRubles(int value, bool upperFirst)
        {
            var word = RusCurrency.Plural(Math.Abs((long)value), "рубль", "рубля", "рублей");
            return upperFirst ? char.ToUpper(word[0]) + word.Substring(1) : word;
        }
    }
}
