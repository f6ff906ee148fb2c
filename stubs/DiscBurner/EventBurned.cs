// Stands in for OBLERIX.DiscBurner (the disc burner is a device these machines lack): the result of a burn
// that MainForm reports through EventDiscBurned.
namespace OBLERIX.DiscBurner
{
    public delegate void EventBurnedHandler(EventBurned e);

    public class EventBurned
    {
        public EventBurned(bool isBurnedSuccess, string message)
        {
            IsBurnedSuccess = isBurnedSuccess;
            Message = message;
        }

        /// <summary>True when the disc was written.</summary>
        public bool IsBurnedSuccess { get; private set; }

        /// <summary>What happened, for the user.</summary>
        public string Message { get; private set; }
    }
}
