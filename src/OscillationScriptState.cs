/*
 * Six named states, with pauses split by which direction was paused.
 */
namespace AlreTor
{
    internal enum OscillationScriptState
    {
        Stopped,
        Starting,
        Forward,
        Reverse,
        PausedFromForward,
        PausedFromReverse
    }
}
