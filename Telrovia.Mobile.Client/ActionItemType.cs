/*
 * Names the two kinds of action item: available or assigned.
 */
namespace Telrovia.Mobile.Client
{
    public enum ActionItemType
    {
        Available, Assigned
    }
}
