/*
 * Pairs a ControlEx with a plain Button; holds no logic.
 */
using System.Windows.Forms;

class PresetWBComponents
{
    public ControlEx controlEx;
    public Button control;

}
