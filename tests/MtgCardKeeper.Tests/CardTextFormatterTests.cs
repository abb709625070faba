/*
 * Pins down the HTML that CardTextFormatter emits. Mana, hybrid and tap symbols become mtgs icon
 * elements, and the text between them is HTML-encoded with newlines turned into <br/>. Loyalty
 * costs get up, down or zero classes, and set icons combine the set code with the rarity.
 */
using MtgCardKeeper.WasmShared.Data;
using Xunit;

namespace MtgCardKeeper.Tests;

public class CardTextFormatterTests
{
    [Fact]
    public void Mana_hybrid_and_tap_symbols_become_icons_between_encoded_text()
    {
        // The trailing "<b>" shows that literal markup in card text is encoded rather than passed
        // through.
        var html = CardTextFormatter.ReplaceMana("{2}{W}, {T}: Add {W/U}.\n<b>");

        Assert.Equal("<i class='mtgs mtgs-2 mtgs-cost mtgs-shadow'></i><i class='mtgs mtgs-w mtgs-cost mtgs-shadow'></i>, " +
                     "<i class='mtgs mtgs-tap mtgs-cost mtgs-shadow'></i>: Add <i class='mtgs mtgs-wu mtgs-cost mtgs-shadow'></i>.<br/>&lt;b&gt;", html);
    }

    [Fact]
    public void Loyalty_costs_go_up_down_or_zero()
    {
        Assert.Equal("<i class='mtgs mtgs-loyalty-up mtgs-loyalty-1 mtgs-shadow'></i>: Draw.", CardTextFormatter.ReplaceMana("[+1]: Draw."));
        // The Unicode minus sign in "[−2]" is handled the same way as the ASCII hyphen in "[-X]".
        Assert.Equal("<i class='mtgs mtgs-loyalty-down mtgs-loyalty-2 mtgs-shadow'></i>", CardTextFormatter.ReplaceMana("[−2]"));
        Assert.Equal("<i class='mtgs mtgs-loyalty-down mtgs-loyalty-x mtgs-shadow'></i>", CardTextFormatter.ReplaceMana("[-X]"));
        Assert.Equal("<i class='mtgs mtgs-loyalty-zero mtgs-loyalty-0 mtgs-shadow'></i>", CardTextFormatter.ReplaceMana("[0]"));
    }

    [Fact]
    public void Set_icon_carries_set_and_rarity_and_is_empty_without_a_set()
    {
        Assert.Contains("class='ss ss-pip ss-rare ss-2x", CardTextFormatter.SetCodeToCssIcon("PIP", "Rare"));
        // Without a rarity, the rarity slot in the class list stays empty, which leaves two
        // spaces.
        Assert.Contains("class='ss ss-pip  ss-2x", CardTextFormatter.SetCodeToCssIcon("PIP"));
        // A whitespace-only set code yields an empty string, not an icon.
        Assert.Equal("", CardTextFormatter.SetCodeToCssIcon(" ", "Rare"));
    }
}
