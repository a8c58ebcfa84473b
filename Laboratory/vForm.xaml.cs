/*
 * Form control that sets a new vmSample as its data context when it is constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;

namespace Laboratory
{
    public partial class vForm : UserControl
    {
        public vForm()
        {
            InitializeComponent();
            vmSample vmSample = new vmSample();
            this.DataContext = vmSample;
        }
    }
}
