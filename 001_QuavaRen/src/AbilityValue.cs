/*
 * Holds one ability option and its amount, built either directly or from an option table row. It
 * formats a title and a display string for the option. Options whose names look rate-like are
 * shown as percentages.
 */
using System;

[Serializable]
public class AbilityValue
{
    public AbilityValue(eOPTION_LIST type, int val)
    {
        Option = type;
        Value = val;
    }

    public AbilityValue(int optionTemplateID)
    {
        // If no row is found, Option and Value keep their defaults and OptionName stays null.
        Table_OPTION optionTable = TableManager.Get<Table_OPTION>(optionTemplateID);
        if (optionTable != null)
        {
            Option = optionTable.option_List;
            Value = optionTable.ability_Value;
            OptionName = TableHelper.GetText(optionTable.text_String.index);
        }
    }

    public bool IsRateValue
    {
        get
        {
            // Rate detection goes by the enum name. Any option whose name contains RATE or
            // PERCENT, in any case, counts as a percentage.
            return Option.ToString().ToUpper().Contains("RATE") || Option.ToString().ToUpper().Contains("PERCENT");
        }
    }

    public string OptionTitle
    {
        get
        {
            if (Option == eOPTION_LIST.ability_attack_power)
            {
                return TableHelper.GetText(108);
            }
            if (Option == eOPTION_LIST.ability_defence_power)
            {
                return TableHelper.GetText(113);
            }

            return OptionName;
        }
    }
    public string OptionValueStr
    {
        get
        {
            // Example: a rate Value of 1250 shows as 12.5%, while a non-rate Value of 1250 shows
            // as 1,250 using the current culture's group separator.
            string valString = IsRateValue ? (Value * 0.01f).ToString("0.##") : Value.ToString("n0");
            string rateText = IsRateValue ? "%" : string.Empty;
            return string.Format("{0}{1}", valString, rateText);
        }
    }

    public eOPTION_LIST Option;
    public int Value;
    private string OptionName;
}
