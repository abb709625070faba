/*
 * Converts card rules text into HTML: plain text is HTML-encoded, and brace and square-bracket
 * symbols become icon elements whose CSS classes come from the symbol names. ReplaceMana walks the
 * regex matches in order, emitting the encoded text before each match and then one icon for it.
 * Brace symbols are mapped through MtgJsonSymbolToCssSymbol and bracket symbols through the
 * loyalty mapping. SetCodeToCssIcon separately builds a set-symbol icon tag from a set code and an
 * optional rarity.
 */
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace MtgCardKeeper.WasmShared.Data
{
    public static class CardTextFormatter
    {
        /// <summary>
        /// The lazy quantifiers stop at the first closing brace or bracket, so "{2}{G}" yields two
        /// matches rather than one match spanning both.
        /// </summary>
        static Regex manaRegex = new Regex("(\\{.*?\\})|(\\[.*?\\])", RegexOptions.Compiled | RegexOptions.Singleline);
        /// <summary>
        /// Group 1 captures an optional plus, hyphen or U+2212 minus sign, and group 2 captures the
        /// digits or word that follow it.
        /// </summary>
        static Regex loyalty = new Regex("([+\\-\\u2212]?)(\\d+|\\w+)", RegexOptions.Compiled | RegexOptions.Singleline);

        public static string ReplaceMana(string cardText)
        {
            var sb = new StringBuilder();

            // the offset points to the area AFTER the last replaced mana
            var lastMatchIndexPlusMatchLength = 0;
            var matches = manaRegex.Matches(cardText);
            foreach (Match m in matches)
            {
                // value of the string before the mana replacement
                var beforeMana = cardText.Substring(lastMatchIndexPlusMatchLength, m.Index - lastMatchIndexPlusMatchLength);
                var insideBrackets = m.Value;

                // Encoding runs before the newline replacement, so the inserted <br/> tags are not
                // themselves escaped.
                sb.Append(HttpUtility.HtmlEncode(beforeMana).Replace("\n", "<br/>").Replace("•", "&bull;"));
                if (insideBrackets.Length > 0)
                {
                    if (insideBrackets.StartsWith("{"))
                    {
                        // The outer braces are stripped before mapping, so "{W/U}" becomes "wu"
                        // and "{T}" becomes "tap".
                        sb.Append($"<i class='mtgs mtgs-{MtgJsonSymbolToCssSymbol(insideBrackets.Substring(1, m.Length - 2))} mtgs-cost mtgs-shadow'></i>");
                    }
                    else
                    {
                        var cssClass = MtgJsonBracketsSymbolToCssSymbol(insideBrackets.Substring(1, m.Length - 2));
                        sb.Append($"<i class='mtgs {cssClass} mtgs-shadow'></i>");
                    }
                }
                lastMatchIndexPlusMatchLength = m.Index + m.Length;
            }

            // This appends any text after the last symbol. With no matches the offset is still 0
            // and the whole text is encoded here; empty input returns an empty string.
            if (lastMatchIndexPlusMatchLength < cardText.Length)
            {
                sb.Append(HttpUtility.HtmlEncode(cardText[lastMatchIndexPlusMatchLength..]).Replace("\n", "<br/>").Replace("•", "&bull;"));
            }

            return sb.ToString();
        }

        static string MtgJsonBracketsSymbolToCssSymbol(string bracketsSymbol)
        {
            // Only the first match is used. "[+2]" gives "mtgs-loyalty-up mtgs-loyalty-2", "[−X]"
            // gives "mtgs-loyalty-down mtgs-loyalty-x" and "[0]" gives "mtgs-loyalty-zero
            // mtgs-loyalty-0". An unsigned nonzero value such as "[3]" is logged and keeps only
            // "mtgs-loyalty-3".
            if (loyalty.IsMatch(bracketsSymbol))
            {
                var loyaltyMatch = loyalty.Match(bracketsSymbol);
                var sign = loyaltyMatch.Groups[1].Value;
                var number = loyaltyMatch.Groups[2].Value.ToLowerInvariant();
                var loyaltyCss = "mtgs-loyalty-" + number;

                if (sign == "+")
                {
                    loyaltyCss = "mtgs-loyalty-up " + loyaltyCss;
                }
                else if (sign == "-" || sign == "−")
                {
                    loyaltyCss = "mtgs-loyalty-down " + loyaltyCss;
                }
                else if (number == "0")
                {
                    loyaltyCss = "mtgs-loyalty-zero " + loyaltyCss;
                }
                else
                {
                    Console.WriteLine($"Unhandled loyalty: {bracketsSymbol}, sign: {sign}, number: {number}");
                }
                return loyaltyCss;
            }

            // Content with no digit or word character falls through to an empty class, so the icon
            // carries only its base classes.
            Console.WriteLine("Unhandled BracketsSymbol: " + bracketsSymbol);
            return "";
        }

        public static string MtgJsonSymbolToCssSymbol(string mtgJsonSymbol)
        {
            mtgJsonSymbol = mtgJsonSymbol.ToLower();
            mtgJsonSymbol = mtgJsonSymbol.Replace("/", "");
            // the css uses "tap" instead of "t"
            if (mtgJsonSymbol == "t")
            {
                mtgJsonSymbol = "tap";
            }

            return mtgJsonSymbol;
        }

        public static string SetCodeToCssIcon(string? setCode, string? rarity = null)
        {
            // Without a set code no icon is emitted. Without a rarity the rarity class stays
            // blank; otherwise "Rare" would become "ss-rare".
            if (string.IsNullOrWhiteSpace(setCode))
            {
                return "";
            }

            var rarityStyle = "";
            if (!string.IsNullOrWhiteSpace(rarity))
            {
                rarityStyle = "ss-" + rarity.ToLowerInvariant();
            }

            return $"<i class='ss ss-{setCode.ToLowerInvariant()} {rarityStyle} ss-2x pb-1 ss-grad' style='font-size:1.5em;line-height:.8em'></i>";

        }
    }
}
