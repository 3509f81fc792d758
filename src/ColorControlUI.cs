/*
 * Plain data holders for one color control: its widgets, its range, default and current values
 * with previous copies, and a bare value.
 */
using System.Windows.Forms;

class ColorControlUIComponents
{
    public Label controlName;
    public TrackBar controlTrackBar;
    public Label controlValue;
    public CheckBox controlCheckBox;
};

// Stores the values of the color controls
class ColorControl
{
    public int min;
    public int max;
    /// <summary>
    /// The @ lets the C# keyword default be used as a field name.
    /// </summary>
    public int @default;
    public int value;
    public int valueOld;
    public bool autoEnabled;
    public bool autoEnabledOld;
};

class ColorControlValue
{
    public int value;
};
