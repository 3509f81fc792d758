/*
 * Groups a name label, track bar and value label; no logic.
 */
using System.Windows.Forms;

class TrackBarComponent
{
    public Label controlName;
    public TrackBar controlTrackBar;
    public Label controlValue;

}
