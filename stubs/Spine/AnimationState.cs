// Stand-in for the Spine runtime (SkeletonAnimation, Spine.AnimationState, Spine.TrackEntry). There is no
// skeleton data: every animation lasts one second. Tracks play, queue and end their entries as Spine does.
using System.Collections.Generic;
using UnityEngine;

namespace Spine
{
    /// <summary>
    /// Only the name can be read outside the stub, through ToString; Spine's TrackEntry exposes its
    /// time, loop flag and animation publicly.
    /// </summary>
    public class TrackEntry
    {
        internal string name;
        internal bool loop;
        internal float time;
        internal float startAt;
        internal bool ended;

        public override string ToString() { return name; }
    }

    public class AnimationState
    {
        public delegate void StartEndDelegate(AnimationState state, int trackIndex);

        public event StartEndDelegate End;

        const float Duration = 1f;
        readonly Dictionary<int, TrackEntry> current = new Dictionary<int, TrackEntry>();
        readonly Dictionary<int, List<TrackEntry>> queue = new Dictionary<int, List<TrackEntry>>();

        public TrackEntry GetCurrent(int trackIndex)
        {
            return current.TryGetValue(trackIndex, out TrackEntry entry) ? entry : null;
        }

        List<TrackEntry> Queue(int trackIndex)
        {
            if (!queue.ContainsKey(trackIndex)) queue[trackIndex] = new List<TrackEntry>();
            return queue[trackIndex];
        }

        void Finish(int trackIndex)
        {
            TrackEntry entry = GetCurrent(trackIndex);
            if (entry == null || entry.ended) return;
            entry.ended = true;
            if (End != null) End(this, trackIndex);
        }

        public TrackEntry SetAnimation(int trackIndex, string animationName, bool loop)
        {
            Queue(trackIndex).Clear();
            Finish(trackIndex);
            TrackEntry entry = new TrackEntry { name = animationName, loop = loop };
            current[trackIndex] = entry;
            return entry;
        }

        public TrackEntry AddAnimation(int trackIndex, string animationName, bool loop, float delay)
        {
            List<TrackEntry> waiting = Queue(trackIndex);
            TrackEntry entry = new TrackEntry { name = animationName, loop = loop, startAt = delay > 0 ? delay : Duration + delay };
            if (GetCurrent(trackIndex) == null) current[trackIndex] = entry;
            else waiting.Add(entry);
            return entry;
        }

        public void Update(float delta)
        {
            foreach (int track in new List<int>(current.Keys))
            {
                TrackEntry entry = current[track];
                entry.time += delta;
                List<TrackEntry> waiting = Queue(track);
                while (waiting.Count > 0 && entry.time >= waiting[0].startAt)
                {
                    TrackEntry next = waiting[0];
                    waiting.RemoveAt(0);
                    next.time = entry.time - next.startAt;
                    Finish(track);
                    current[track] = entry = next;
                }
                if (!entry.loop && entry.time >= Duration) Finish(track);
            }
        }
    }
}

[RequireComponent(typeof(Renderer))]
public class SkeletonAnimation : MonoBehaviour
{
    public Spine.AnimationState state;

    void Awake() { state = new Spine.AnimationState(); }

    /// <summary>
    /// Advances by Time.deltaTime alone, whereas Spine's SkeletonAnimation scales each step by its
    /// timeScale.
    /// </summary>
    void Update() { state.Update(Time.deltaTime); }
}
