/*
 * Launches driving directions to the given coordinates, with an optional name, and returns a bool.
 */
namespace Mitevex.Core
{
    public interface IDirectionsService
    {
        bool LaunchDrivingDirections(double toLatitude, double toLongitude, string name = null);
    }
}
