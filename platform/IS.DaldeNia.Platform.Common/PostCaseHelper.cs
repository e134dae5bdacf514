/*
 * Puts a job title into the instrumental case. Leading words that look like adjectives get
 * adjective endings. The first other word is declined as a noun, each hyphenated part separately,
 * and every word after it is left as is.
 */
using System;
using System.Linq;

namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Склонение наименования должности в творительный падеж: склоняются слова до главного
    /// существительного включительно («старший государственный инженер-инспектор отдела» -
    /// «старшим государственным инженером-инспектором отдела»).
    /// </summary>
    public static class PostCaseHelper
    {
        public static string GetInstrumental(string post)
        {
            if (string.IsNullOrWhiteSpace(post))
                return post;
            var words = post.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            for (var i = 0; i < words.Length; i++)
            {
                if (IsAdjective(words[i]))
                {
                    words[i] = DeclineAdjective(words[i]);
                    continue;
                }
                words[i] = string.Join("-", words[i].Split('-').Select(DeclineNoun));
                break;
            }
            return string.Join(" ", words);
        }

        private static bool IsAdjective(string word)
        {
            var l = word.ToLowerInvariant();
            // A word counts as an adjective only with more than three letters, so short words with
            // these endings go to the noun rule instead.
            return new[] { "ый", "ий", "ой", "ая", "яя" }.Any(l.EndsWith) && l.Length > 3;
        }

        private static string DeclineAdjective(string word)
        {
            var l = word.ToLowerInvariant();
            var stem = word.Substring(0, word.Length - 2);
            if (l.EndsWith("ая"))
                return stem + "ой";
            if (l.EndsWith("яя"))
                return stem + "ей";
            var last = l[l.Length - 3];
            // Example: старший has ш before ий and gives старшим; главный gives главным; the "ний"
            // check turns средний into средним.
            return stem + ("гкхжшчщ".IndexOf(last) >= 0 || l.EndsWith("ний") ? "им" : "ым");
        }

        private static string DeclineNoun(string word)
        {
            if (word.Length < 2)
                return word;
            var l = word.ToLowerInvariant();
            var last = l[l.Length - 1];
            if (last == 'а')
                return word.Substring(0, word.Length - 1) + ("жшчщц".IndexOf(l[l.Length - 2]) >= 0 ? "ей" : "ой");
            if (last == 'я')
                return word.Substring(0, word.Length - 1) + "ей";
            if (last == 'ь' || last == 'й')
                return word.Substring(0, word.Length - 1) + "ем";
            // Words ending in a vowel stay as they are, as do words written wholly in capitals.
            if ("оеиуюыэё".IndexOf(last) >= 0 || char.IsUpper(word[0]) && word.ToUpperInvariant() == word)
                return word;
            // Example: инспектор gives инспектором; a final ж, ш, ч, щ or ц takes "ем" instead.
            return word + ("жшчщц".IndexOf(last) >= 0 ? "ем" : "ом");
        }
    }
}
