// Stand-in for an outside control library that can't be had here: the calc manager that Form1
// attaches to its grid. Form1 sets no formulas, so it only belongs to its container and form.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinCalcManager
{
    public class UltraCalcManager : Component, ISupportInitialize
    {
        /// <summary>
        /// Adds the calc manager to the container, which disposes it with the form.
        /// </summary>
        public UltraCalcManager(IContainer container)
        {
            container.Add(this);
        }

        public ContainerControl ContainingControl { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
