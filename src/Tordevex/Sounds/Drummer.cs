/*
 * Plays drum pads and metronome clicks through DirectSound secondary buffers, with one buffer per
 * distinct sample file shared by every pad that uses it. Start stops any playback, then gives a
 * new Session to a background thread. On each pass, Run builds timed cues (count-in clicks,
 * position updates, beat clicks and hits), sorts them and waits on a Stopwatch for each. Stop sets
 * the session's flag and event, so waits and late cues end early. _lock guards the sound cache,
 * the session and every buffer operation, because the UI thread and the playback thread both reach
 * them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.DirectX.DirectSound;
using RhythmRascal.Data;

namespace Tordevex.Sounds
{
    /// <summary>
    /// Plays pads, patterns and songs through the DirectSound device. Playback runs on a background
    /// thread against a Stopwatch; each pass's schedule is built from the rows when the pass starts, so
    /// edits and recorded hits are heard on the next pass. Both events are raised on the playback
    /// thread, PlaybackStopped once when playback ends by itself or by Stop.
    /// </summary>
    public class Drummer : IDisposable
    {
        private readonly Device _device;
        private readonly object _lock = new object();
        private readonly Random _random = new Random();
        /// <summary>
        /// Loaded buffers keyed by absolute sample path, ignoring case. LoadKit replaces this with
        /// just the paths current pads use, and PlayPad reuses it.
        /// </summary>
        private Dictionary<string, Sound> _sounds = new Dictionary<string, Sound>(StringComparer.OrdinalIgnoreCase);
        private Sound _firstBeat;
        private Sound _otherBeats;
        /// <summary>
        /// Rate of the first pad sample LoadKit managed to load, or 0 when none loaded. It is read
        /// when DataSet is null.
        /// </summary>
        private int _kitSampleRate;
        /// <summary>
        /// Null when idle. Start installs it, and Stop or the playback thread's finally clears it,
        /// always under _lock.
        /// </summary>
        private Session _session;
        /// <summary>
        /// Written on the playback thread and read by the UI through CurrentPattern and
        /// CurrentStep, so both fields are volatile.
        /// </summary>
        private volatile ProjectDataSet.PatternRow _currentPattern;
        private volatile int _currentStep;

        public Drummer(Control owner)
        {
            _device = new Device();
            _device.SetCooperativeLevel(owner, CooperativeLevel.Priority);
            // A percentage: PlayPad and Click scale by MasterVolume / 100, so 100 leaves gains
            // unchanged.
            MasterVolume = 100;
        }

        public event EventHandler<PlayPositionEventArgs> PositionChanged;

        public event EventHandler PlaybackStopped;

        public bool Loop { get; set; }

        public bool Metronome { get; set; }

        public bool CountIn { get; set; }

        public int MasterVolume { get; set; }

        public bool Humanize { get; set; }

        public int VolumeRandomization { get; set; }

        public int TimingRandomization { get; set; }

        public bool IsPlaying
        {
            get
            {
                lock (_lock)
                {
                    return _session != null;
                }
            }
        }

        public ProjectDataSet.PatternRow CurrentPattern
        {
            get { return _currentPattern; }
        }

        public int CurrentStep
        {
            get { return _currentStep; }
        }

        /// <summary>The project whose kit a new sample is checked against; null: the kit last played.</summary>
        public ProjectDataSet DataSet { get; set; }

        public void SetMetronomeFirstBeat(string filename)
        {
            ReplaceSound(ref _firstBeat, filename);
        }

        public void SetMetronomeOtherBeats(string filename)
        {
            ReplaceSound(ref _otherBeats, filename);
        }

        private void ReplaceSound(ref Sound sound, string filename)
        {
            // Loaded outside the lock so a slow read does not hold up playback. If loading throws,
            // the old sound stays.
            Sound loaded = LoadSound(filename);
            lock (_lock)
            {
                if (sound != null)
                {
                    sound.Buffer.Dispose();
                }
                sound = loaded;
            }
        }

        /// <summary>False when the file's sample rate differs from the rate of the kit's samples (the first readable pad's).</summary>
        public bool ValidateSampleFile(string filename)
        {
            int sampleRate = WaveFile.Read(filename, false).SampleRate;
            int kitSampleRate = GetKitSampleRate();
            // A kit rate of 0 means no pad sample could be read, so any file is accepted.
            return kitSampleRate == 0 || sampleRate == kitSampleRate;
        }

        public void PlayPattern(ProjectDataSet.PatternRow pattern)
        {
            // The pass number goes to the pattern builder.
            Start((ProjectDataSet)pattern.Table.DataSet, pass => Sequencer.BuildPattern(pattern, pass));
        }

        public void PlaySong(ProjectDataSet.SongRow song, ProjectDataSet.SongPartRow fromPart)
        {
            // The song builder ignores the pass number, so every looped pass rebuilds the same
            // span from fromPart.
            Start((ProjectDataSet)song.Table.DataSet, pass => Sequencer.BuildSong(song, fromPart));
        }

        public void PlayPad(ProjectDataSet.PadRow pad)
        {
            // LoadKit first brings the cache in line with the current pads. A sample it could not
            // load is tried again below, and that exception reaches the caller.
            LoadKit((ProjectDataSet)pad.Table.DataSet);
            Sound sound;
            lock (_lock)
            {
                string filename = SamplePathUtil.GetWaveAbsoluteFilename(pad.Filename);
                if (!_sounds.TryGetValue(filename, out sound))
                {
                    sound = LoadSound(filename);
                    _sounds[filename] = sound;
                }
            }
            // With no session, Fire always plays. For example, master 80 and pad volume 50 give
            // gain 0.8 × 0.5 = 0.4.
            Fire(null, sound, MasterVolume / 100.0 * pad.Volume / 100.0, pad.Pan);
        }

        public void Stop()
        {
            Session session;
            lock (_lock)
            {
                session = _session;
                _session = null;
                if (session != null)
                {
                    // The flag makes WaitUntil return false and Fire drop late cues. The event
                    // wakes a thread sleeping in WaitUntil at once.
                    session.Stopped = true;
                    session.StopEvent.Set();
                }
                foreach (Sound sound in _sounds.Values)
                {
                    // Buffers still sounding are cut off.
                    sound.Buffer.Stop();
                }
            }
            // The thread raises PlaybackStopped as it ends; waiting keeps its events before a new playback's.
            if (session != null && session.Thread != Thread.CurrentThread)
            {
                session.Thread.Join(1000);
            }
        }

        public void Dispose()
        {
            // Stopping first keeps the playback thread from firing buffers that are about to be
            // disposed.
            Stop();
            lock (_lock)
            {
                foreach (Sound sound in _sounds.Values.Concat(new[] { _firstBeat, _otherBeats }).Where(s => s != null))
                {
                    sound.Buffer.Dispose();
                }
                _sounds.Clear();
            }
            _device.Dispose();
        }

        private void Start(ProjectDataSet ds, Func<int, List<SequenceStep>> buildPass)
        {
            // Only one playback thread runs at a time.
            Stop();
            Session session = new Session();
            session.Thread = new Thread(() => Run(session, ds, buildPass));
            session.Thread.IsBackground = true;
            session.Thread.Priority = ThreadPriority.AboveNormal;
            session.Thread.Name = "Drummer";
            lock (_lock)
            {
                // Set before the thread starts, so IsPlaying is already true when Start returns.
                _session = session;
            }
            session.Thread.Start();
        }

        private void Run(Session session, ProjectDataSet ds, Func<int, List<SequenceStep>> buildPass)
        {
            try
            {
                Stopwatch clock = Stopwatch.StartNew();
                double start = 0;
                // The first pass always runs. Later passes run only while Loop is on, checked as
                // each pass begins, so switching Loop off lets the current pass finish.
                for (int pass = 1; pass == 1 || Loop; pass++)
                {
                    // Reloaded each pass, so pad and sample edits are heard on the next pass.
                    Dictionary<ProjectDataSet.PadRow, Sound> kit = LoadKit(ds);
                    List<SequenceStep> steps = buildPass(pass);
                    if (steps.Count == 0)
                    {
                        // An empty pass ends playback even when looping.
                        break;
                    }
                    List<KeyValuePair<double, Action>> cues = new List<KeyValuePair<double, Action>>();
                    if (pass == 1 && CountIn)
                    {
                        // A beat is step duration times divisions. For example, 0.125 s × 4 = 0.5
                        // s, so 4 count-in beats click at 0, 0.5, 1.0 and 1.5, and the pattern
                        // starts at 2.0 s.
                        double beat = steps[0].Duration * steps[0].Pattern.Divisions;
                        for (int i = 0; i < steps[0].Pattern.Beats; i++)
                        {
                            bool firstBeat = i == 0;
                            // firstBeat is declared inside the loop, so each lambda keeps its own
                            // value.
                            cues.Add(new KeyValuePair<double, Action>(i * beat, () => Click(session, firstBeat, true)));
                        }
                        start = steps[0].Pattern.Beats * beat;
                    }
                    foreach (SequenceStep step in steps)
                    {
                        // start is the count-in length on the first pass, and after that the end
                        // of all earlier passes.
                        cues.Add(new KeyValuePair<double, Action>(start + step.Time, () => Position(session, step)));
                        if (step.StartsBeat)
                        {
                            bool firstBeat = step.Beat == 1;
                            cues.Add(new KeyValuePair<double, Action>(start + step.Time, () => Click(session, firstBeat, false)));
                        }
                    }
                    foreach (Hit hit in Sequencer.GetHits(steps, MasterVolume, Humanize, VolumeRandomization, TimingRandomization, _random))
                    {
                        Sound sound;
                        // Pads whose sample failed to load are absent from kit and stay silent.
                        if (kit.TryGetValue(hit.Pad, out sound))
                        {
                            // Gain and pan are read now, so the cue plays this pass's values.
                            double gain = hit.Gain;
                            int pan = hit.Pad.Pan;
                            cues.Add(new KeyValuePair<double, Action>(start + hit.Time, () => Fire(session, sound, gain, pan)));
                        }
                    }
                    if (pass == 1)
                    {
                        // Time starts once the samples are loaded, so the first hit is not late.
                        clock.Restart();
                    }
                    // OrderBy is stable, so cues at the same time keep the order they were added:
                    // position, then click, then hits.
                    foreach (KeyValuePair<double, Action> cue in cues.OrderBy(c => c.Key))
                    {
                        if (!WaitUntil(session, clock, cue.Key))
                        {
                            // Stopped: the remaining cues are skipped, and finally still runs.
                            return;
                        }
                        cue.Value();
                    }
                    // The next pass continues on the same clock. For example, a 2.0 s count-in and
                    // a pass ending at 4.0 put the next pass at 6.0.
                    start += Sequencer.GetEnd(steps);
                    // Waits out the rest of the pass after its last cue.
                    if (!WaitUntil(session, clock, start))
                    {
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // An error ends playback but still passes through finally, so PlaybackStopped is
                // raised.
                Trace.WriteLine("Playback ended on an error: " + ex.Message);
            }
            finally
            {
                lock (_lock)
                {
                    // A newer Start may already have installed its own session, which must not be
                    // cleared.
                    if (_session == session)
                    {
                        _session = null;
                    }
                }
                session.StopEvent.Close();
                _currentPattern = null;
                // The handler is copied before the null check so a concurrent unsubscribe cannot
                // null it in between.
                EventHandler handler = PlaybackStopped;
                if (handler != null)
                {
                    handler(this, EventArgs.Empty);
                }
            }
        }

        private static bool WaitUntil(Session session, Stopwatch clock, double time)
        {
            while (!session.Stopped)
            {
                double wait = time - clock.Elapsed.TotalSeconds;
                if (wait <= 0)
                {
                    return true;
                }
                // The thread sleeps on StopEvent until 2 ms before the target, so Stop wakes it at
                // once, then yields for the last 2 ms for precision. For example, 0.5 s ahead
                // gives WaitOne(498), then the loop checks again.
                if (wait > 0.002)
                {
                    session.StopEvent.WaitOne((int)((wait - 0.002) * 1000));
                }
                else
                {
                    Thread.Yield();
                }
            }
            return false;
        }

        private void Position(Session session, SequenceStep step)
        {
            if (session.Stopped)
            {
                return;
            }
            // Read by the UI through CurrentPattern and CurrentStep.
            _currentPattern = step.Pattern;
            _currentStep = step.Step;
            EventHandler<PlayPositionEventArgs> handler = PositionChanged;
            if (handler != null)
            {
                handler(this, new PlayPositionEventArgs(step.Pattern, step.Part, step.Repeat, step.Beat, step.Step));
            }
        }

        /// <summary>A metronome click: always during the count-in, else while Metronome is on.</summary>
        private void Click(Session session, bool firstBeat, bool countIn)
        {
            // The sounds are read at click time, so a replaced metronome sample is heard on the
            // next click.
            Sound sound = firstBeat ? _firstBeat : _otherBeats;
            if (sound != null && (countIn || Metronome))
            {
                Fire(session, sound, MasterVolume / 100.0, 0);
            }
        }

        /// <summary>Plays the sound from its start unless the session has stopped.</summary>
        private void Fire(Session session, Sound sound, double gain, int pan)
        {
            lock (_lock)
            {
                // The check runs under the same lock Stop holds while stopping buffers, so no cue
                // of a stopped session starts a sound afterwards.
                if (session != null && session.Stopped)
                {
                    return;
                }
                // Retriggering restarts the buffer, which cuts off the previous sound of any pad
                // sharing this file.
                sound.Buffer.Stop();
                sound.Buffer.SetCurrentPosition(0);
                sound.Buffer.Volume = ToVolume(gain);
                // DirectSound pan is the attenuation of the opposite channel, positive toward the
                // right. For pan ≥ 0 the negated ToVolume gives 0 or more, and otherwise ToVolume
                // gives 0 or less.
                sound.Buffer.Pan = pan >= 0 ? -ToVolume(Sequencer.GetPanGain(pan, false)) : ToVolume(Sequencer.GetPanGain(pan, true));
                sound.Buffer.Play(0, BufferPlayFlags.Default);
            }
        }

        /// <summary>A gain of 0..1 in DirectSound's hundredths of a decibel.</summary>
        private static int ToVolume(double gain)
        {
            // 2000 × log10 is 20 × log10 dB in hundredths. For example, gain 0.5 gives -602, gain
            // 1 gives 0, gains above 1 clamp to 0, and 0 or less gives -10000.
            return gain <= 0 ? -10000 : (int)Math.Max(-10000, Math.Min(0, Math.Round(2000 * Math.Log10(gain))));
        }

        /// <summary>
        /// Loads the samples of the data set's pads (a pad whose sample cannot be loaded stays silent),
        /// lets go of samples no pad uses any more, and takes the kit's sample rate from the first pad.
        /// </summary>
        private Dictionary<ProjectDataSet.PadRow, Sound> LoadKit(ProjectDataSet ds)
        {
            Dictionary<ProjectDataSet.PadRow, Sound> kit = new Dictionary<ProjectDataSet.PadRow, Sound>();
            lock (_lock)
            {
                // Files the current pads reference. Pads sharing a file get one buffer.
                Dictionary<string, Sound> used = new Dictionary<string, Sound>(StringComparer.OrdinalIgnoreCase);
                int sampleRate = 0;
                foreach (ProjectDataSet.PadRow pad in ds.Pad)
                {
                    if (Util.RowDeleted(pad))
                    {
                        continue;
                    }
                    try
                    {
                        string filename = SamplePathUtil.GetWaveAbsoluteFilename(pad.Filename);
                        Sound sound;
                        // Lookup order is files already used in this call, then the cache, then
                        // disk.
                        if (!used.TryGetValue(filename, out sound) && !_sounds.TryGetValue(filename, out sound))
                        {
                            sound = LoadSound(filename);
                        }
                        used[filename] = sound;
                        kit[pad] = sound;
                        // Only the first pad that loads sets the rate.
                        sampleRate = sampleRate == 0 ? sound.SampleRate : sampleRate;
                    }
                    catch (Exception ex)
                    {
                        Trace.WriteLine("Pad " + pad.Name + " stays silent: " + ex.Message);
                    }
                }
                // Buffers no current pad uses are disposed before the cache is replaced.
                foreach (KeyValuePair<string, Sound> pair in _sounds.Where(p => !used.ContainsKey(p.Key)))
                {
                    pair.Value.Buffer.Dispose();
                }
                _sounds = used;
                _kitSampleRate = sampleRate;
            }
            return kit;
        }

        private int GetKitSampleRate()
        {
            // DataSet is read once, so a concurrent change cannot split the two branches.
            ProjectDataSet ds = DataSet;
            if (ds == null)
            {
                lock (_lock)
                {
                    return _kitSampleRate;
                }
            }
            foreach (ProjectDataSet.PadRow pad in ds.Pad)
            {
                try
                {
                    if (!Util.RowDeleted(pad))
                    {
                        // The first non-deleted pad whose file reads decides the rate. Unreadable
                        // pads are skipped.
                        return WaveFile.Read(SamplePathUtil.GetWaveAbsoluteFilename(pad.Filename), false).SampleRate;
                    }
                }
                catch (Exception ex)
                {
                    Trace.WriteLine("Pad " + pad["Name"] + " has no readable sample: " + ex.Message);
                }
            }
            return 0;
        }

        private Sound LoadSound(string filename)
        {
            Sound sound = new Sound();
            // The rate comes from the wave header. The buffer is created with volume and pan
            // controls, which Fire sets on every play.
            sound.SampleRate = WaveFile.Read(filename, false).SampleRate;
            BufferDescription description = new BufferDescription();
            description.ControlVolume = true;
            description.ControlPan = true;
            sound.Buffer = new SecondaryBuffer(filename, description, _device);
            return sound;
        }

        private class Sound
        {
            public SecondaryBuffer Buffer;
            public int SampleRate;
        }

        private class Session
        {
            /// <summary>
            /// A manual reset event stays set, so every wait after Stop returns at once.
            /// </summary>
            public readonly ManualResetEvent StopEvent = new ManualResetEvent(false);
            /// <summary>
            /// Stop sets the flag on one thread while the playback thread reads it, so it is
            /// volatile.
            /// </summary>
            public volatile bool Stopped;
            public Thread Thread;
        }
    }
}
