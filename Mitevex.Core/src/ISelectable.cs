/*
 * Items that hold a selection flag, expose a select command and raise property-change
 * notifications.
 */
using System.ComponentModel;
using System.Windows.Input;

namespace Mitevex.Core
{
    public interface ISelectable : INotifyPropertyChanged
    {
        bool IsSelected { get; set; }
        ICommand SelectCommand { get; set; }
    }
}
