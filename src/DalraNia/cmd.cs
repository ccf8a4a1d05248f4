/*
 * Holds request ids for timeline and module calls. Enum members without an explicit value count up
 * by one from the member before them.
 */
namespace DalraNia
{
    /// <summary>
    /// Request ids of the timeline calls, the same ids the static Pixera.Timelines class writes.
    /// </summary>
    public static class cmd
    {
        public static class Timelines
        {
            public const int GetTimelineAtIndex = 17, GetTimelineFromName = 18, GetTimelines = 19, GetNodeFromId = 43;

            public enum Timeline
            {
                /// <summary>
                /// Runs from 20 to 32 (CreateCue); adding or reordering a member shifts every later
                /// id.
                /// </summary>
                Remove = 20, GetCurrentTime, SetTransportMode, GetFps, GetName, Store, GetLayers, createLayer,
                GetCues, GetCueAtIndex, GetCueFromName, GetCueFromNumber, CreateCue
            }

            /// <summary>
            /// Continues from 33 to 37.
            /// </summary>
            public enum Layer { Remove = 33, AssignResource, CreateClip, CreateClipAtTime, GetClipAtIndex }

            public enum GetTimeline
            {
                /// <summary>
                /// Runs from 38 to 42, then jumps to 44 for GetParameters, since 43 is
                /// GetNodeFromId; GetName ends at 47.
                /// </summary>
                GetTimeline = 38, GetTime, GetDuration, AssingResource, CreateEvent,
                GetParameters = 44, SetValues, GetNodeTimeline, GetName
            }

            public enum Cue
            {
                /// <summary>
                /// Runs from 48 to 59.
                /// </summary>
                Remove = 48, GetIndex, SetName, GetOperation, SetOperation, GetJumpMode, SetJumpMode,
                GetJumpGoalTime, SetJumpGoalTime, GetJumpGoalLabel, GetJumpGoalCue, SetJumpGoalLabel
            }
        }

        public static class Modules
        {
            public const int GetModule = 10;
        }
    }
}
