// Stand-in for the MaskedDateEntryControl library (a date text box), written for this project from its one
// caller, EEFunction.txtValidateDateFormat, which reads Text and calls Focus: a plain TextBox does that.
namespace MaskedDateEntryControl
{
    public class MaskedDateTextBox : System.Windows.Forms.TextBox
    {
    }
}
