/*
 * Tests the dropdown sample's button handler and the digit validator on components made directly,
 * after a Host.Reset in the constructor. The dropdown test wires a text and two TMP_Dropdowns by
 * field name and reads the text the handler writes.
 */
using TMPro;
using UnityEngine;
using Xunit;

// The stand-in's host keeps its state in statics, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class TextMeshProTests
{
    public TextMeshProTests()
    {
        Host.Reset();
    }

    [Fact]
    public void DropdownSample_ShowsBothValuesOrAsksForASelection()
    {
        var panel = new GameObject("Dropdowns");
        var sample = panel.AddComponent<DropdownSample>();
        var text = panel.AddComponent<TextMeshProUGUI>();
        var without = new GameObject("Without").AddComponent<TMP_Dropdown>();
        var with = new GameObject("With").AddComponent<TMP_Dropdown>();
        Host.SetField(sample, "text", text);
        Host.SetField(sample, "dropdownWithoutPlaceholder", without);
        Host.SetField(sample, "dropdownWithPlaceholder", with);

        without.value = 2;
        with.value = 1;
        sample.OnButtonClick();
        // The values appear in the order without-placeholder, then with-placeholder, on the line
        // after the heading.
        Assert.Equal("Selected values:\n2 - 1", text.text);

        // A value of -1 on the placeholder dropdown counts as no selection, and the text becomes
        // the error.
        with.value = -1;
        sample.OnButtonClick();
        Assert.Equal("Error: Please make a selection", text.text);
    }

    [Fact]
    public void DigitValidator_AppendsDigitsAndRefusesLetters()
    {
        TMP_InputValidator validator = new TMP_DigitValidator();
        string text = "12";
        int pos = 2;

        // The digit is inserted at pos and returned, and pos moves past it: "12" at pos 2 becomes
        // "123" at pos 3.
        Assert.Equal('3', validator.Validate(ref text, ref pos, '3'));
        Assert.Equal("123", text);
        Assert.Equal(3, pos);

        // A letter returns '\0' and leaves text and pos unchanged.
        Assert.Equal('\0', validator.Validate(ref text, ref pos, 'a'));
        Assert.Equal("123", text);
        Assert.Equal(3, pos);
    }
}
