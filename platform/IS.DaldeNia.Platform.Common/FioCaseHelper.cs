/*
 * Declines a Russian personal full name into the genitive, accusative or instrumental case using
 * suffix rules. Decline splits the name on spaces and guesses the gender from the patronymic, then
 * the first name, then the surname. It passes each word with that gender to the surname, name and
 * patronymic rules, leaving words that look like initials alone. Non-physical persons and blank
 * input are returned unchanged.
 */
using System;
using System.Linq;

namespace IS.DaldeNia.Platform.Common
{
    /// <summary>
    /// Склонение ФИО физического лица (фамилия, имя, отчество или фамилия с инициалами)
    /// в родительный, винительный и творительный падежи. Наименования организаций не склоняются.
    /// </summary>
    public static class FioCaseHelper
    {
        private enum Case { Genitive, Accusative, Instrumental }

        /// <summary> Родительный падеж (кого?): «Иванова Ивана Ивановича». </summary>
        public static string GetGenitive(string fio, bool isPhysical)
        {
            return Decline(fio, isPhysical, Case.Genitive);
        }

        /// <summary> Винительный падеж (кого?): «Иванова Ивана Ивановича». </summary>
        public static string GetAccusative(string fio, bool isPhysical)
        {
            return Decline(fio, isPhysical, Case.Accusative);
        }

        /// <summary> Творительный падеж (кем?): «Ивановым Иваном Ивановичем». </summary>
        public static string GetInstrumental(string fio, bool isPhysical)
        {
            return Decline(fio, isPhysical, Case.Instrumental);
        }

        private static string Decline(string fio, bool isPhysical, Case c)
        {
            if (!isPhysical || string.IsNullOrWhiteSpace(fio))
                return fio;
            var parts = fio.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            // Gender is decided in order: a patronymic ending in "ич" means male and one ending in
            // "на" female; if still unknown and a full first name is present, its ending decides;
            // only then the surname, so female always has a value before .Value below.
            bool? female = null;
            if (parts.Length >= 3)
            {
                var patronymic = parts[2].ToLowerInvariant();
                if (patronymic.EndsWith("ич")) female = false;
                else if (patronymic.EndsWith("на")) female = true;
            }
            if (female == null && parts.Length >= 2 && !IsInitials(parts[1]))
                female = IsFemaleName(parts[1]);
            if (female == null)
                female = IsFemaleSurname(parts[0]);

            // The copy keeps the original words for the checks below, and any fourth or later word
            // passes through undeclined.
            var result = parts.ToArray();
            result[0] = DeclineSurname(parts[0], female.Value, c);
            if (parts.Length >= 2 && !IsInitials(parts[1]))
                result[1] = DeclineName(parts[1], female.Value, c);
            if (parts.Length >= 3 && !IsInitials(parts[2]))
                result[2] = DeclinePatronymic(parts[2], female.Value, c);
            return string.Join(" ", result);
        }

        private static bool IsInitials(string word)
        {
            // Treats "И." or a single letter as an initial, so "Иванов И.И." declines only the
            // surname, to "Иванова" in the genitive.
            return word.Contains(".") || word.Length == 1;
        }

        private static bool IsFemaleName(string name)
        {
            var n = name.ToLowerInvariant();
            // These male names end in а or я and would otherwise be read as female.
            if (new[] { "никита", "илья", "фома", "кузьма", "лука", "савва", "данила", "гаврила", "лёва", "миша" }.Contains(n))
                return false;
            return n.EndsWith("а") || n.EndsWith("я") || n == "любовь";
        }

        private static bool IsFemaleSurname(string surname)
        {
            var s = surname.ToLowerInvariant();
            return new[] { "ова", "ева", "ёва", "ина", "ына", "ая" }.Any(s.EndsWith);
        }

        /// <summary>
        /// Hissing letters plus ц select the "ей"/"ем" instrumental endings; Velar letters (г, к, х
        /// plus ж, ш, ч, щ) select "и" instead of "ы" in the genitive.
        /// </summary>
        private static bool Hissing(char c)
        {
            return "жшчщц".IndexOf(char.ToLowerInvariant(c)) >= 0;
        }

        private static bool Velar(char c)
        {
            return "гкхжшчщ".IndexOf(char.ToLowerInvariant(c)) >= 0;
        }

        private static string Cut(string word, int n, string ending)
        {
            return word.Substring(0, word.Length - n) + ending;
        }

        private static string Pick(Case c, string genitive, string accusative, string instrumental)
        {
            return c == Case.Genitive ? genitive : c == Case.Accusative ? accusative : instrumental;
        }

        private static string DeclineSurname(string s, bool female, Case c)
        {
            var l = s.ToLowerInvariant();
            // Double surnames are split on hyphens and each part is declined with the same gender
            // and case.
            if (s.Contains("-"))
                return string.Join("-", s.Split('-').Select(p => DeclineSurname(p, female, c)));
            if (female)
            {
                // Example: Иванова drops the final а and gives Ивановой in the genitive and
                // instrumental and Иванову in the accusative.
                if (new[] { "ова", "ева", "ёва", "ина", "ына" }.Any(l.EndsWith))
                    return Cut(s, 1, Pick(c, "ой", "у", "ой"));
                if (l.EndsWith("ая"))
                    return Cut(s, 2, Pick(c, "ой", "ую", "ой"));
                if (l.EndsWith("а") && l.Length > 2)
                    return Cut(s, 1, Pick(c, Velar(l[l.Length - 2]) ? "и" : "ы", "у", Hissing(l[l.Length - 2]) ? "ей" : "ой"));
                if (l.EndsWith("я"))
                    return Cut(s, 1, Pick(c, "и", "ю", "ей"));
                // Female surnames with any other ending, such as a consonant, stay undeclined.
                return s;
            }
            // Male surnames of this type append the ending: Петров gives Петрова and Петровым.
            if (new[] { "ов", "ев", "ёв", "ин", "ын" }.Any(l.EndsWith))
                return s + Pick(c, "а", "а", "ым");
            if (l.EndsWith("ский") || l.EndsWith("цкий"))
                return Cut(s, 2, Pick(c, "ого", "ого", "им"));
            // Example: in Горький the letter before ий is к, a velar, so it gives Горького and
            // Горьким; a non-velar letter there selects "его".
            if (l.EndsWith("ий"))
                return Cut(s, 2, Pick(c, Velar(l[l.Length - 3]) ? "ого" : "его", Velar(l[l.Length - 3]) ? "ого" : "его", "им"));
            if (l.EndsWith("ый") || l.EndsWith("ой"))
                return Cut(s, 2, Pick(c, "ого", "ого", "ым"));
            if (l.EndsWith("й") || l.EndsWith("ь"))
                return Cut(s, 1, Pick(c, "я", "я", "ем"));
            if (l.EndsWith("а") && l.Length > 2)
                return Cut(s, 1, Pick(c, Velar(l[l.Length - 2]) ? "и" : "ы", "у", Hissing(l[l.Length - 2]) ? "ей" : "ой"));
            if (l.EndsWith("я"))
                return Cut(s, 1, Pick(c, "и", "ю", "ей"));
            // Surnames ending in these vowels are indeclinable; consonant endings then append а or
            // ом/ем, so Кузнец gives Кузнеца and Кузнецем.
            if ("оеиуюыэё".IndexOf(l[l.Length - 1]) >= 0)
                return s;
            return s + Pick(c, "а", "а", Hissing(l[l.Length - 1]) ? "ем" : "ом");
        }

        private static string DeclineName(string n, bool female, Case c)
        {
            var l = n.ToLowerInvariant();
            if (l.EndsWith("ия"))
                return Cut(n, 1, Pick(c, "и", "ю", "ей"));
            if (l.EndsWith("а"))
                return Cut(n, 1, Pick(c, l.Length > 1 && Velar(l[l.Length - 2]) ? "и" : "ы", "у", l.Length > 1 && Hissing(l[l.Length - 2]) ? "ей" : "ой"));
            if (l.EndsWith("я"))
                return Cut(n, 1, Pick(c, "и", "ю", "ей"));
            if (female)
            {
                // Female names ending in ь follow Любовь: genitive Любови, accusative unchanged,
                // instrumental Любовью.
                if (l.EndsWith("ь"))
                    return Cut(n, 1, Pick(c, "и", "ь", "ью"));
                return n;
            }
            if (l.EndsWith("й") || l.EndsWith("ь"))
                return Cut(n, 1, Pick(c, "я", "я", "ем"));
            if ("оеиуюыэё".IndexOf(l[l.Length - 1]) >= 0)
                return n;
            return n + Pick(c, "а", "а", Hissing(l[l.Length - 1]) ? "ем" : "ом");
        }

        private static string DeclinePatronymic(string p, bool female, Case c)
        {
            var l = p.ToLowerInvariant();
            // Example: Петровна gives Петровны, Петровну, Петровной; a patronymic in ич appends
            // instead, as Петровича and Петровичем.
            if (l.EndsWith("на"))
                return Cut(p, 1, Pick(c, "ы", "у", "ой"));
            if (l.EndsWith("ич"))
                return p + Pick(c, "а", "а", "ем");
            return p;
        }
    }
}
