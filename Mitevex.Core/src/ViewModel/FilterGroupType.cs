/*
 * Two filter group kinds; Title is the default value of zero.
 */
namespace Mitevex.Core.ViewModel
{
    public enum FilterGroupType { Title, Ticket }
}
