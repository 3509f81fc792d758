// The UI components used to display the presets
internal class PresetUIComponents
{
    public ControlEx controlEx;
    /// <summary>
    /// The button compared against the event sender to find which preset was pressed.
    /// </summary>
    public System.Windows.Forms.Button control;
}
