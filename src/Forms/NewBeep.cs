using System;
using System.Threading;

namespace SATAlignTool.Forms
{
    public class NewBeep
    {
        /// <summary>
        /// Values are frequencies in Hz, passed straight to Console.Beep.
        /// </summary>
        protected enum Tone
        {
            REST = 0,
            GbelowC = 196,
           
            A = 220,
            Asharp = 233,
            B = 247,
            C = 262,
            Csharp = 277,
            D = 294,
            Dsharp = 311,
            E = 330,
            F = 349,
            Fsharp = 370,
            G = 392,
            Gsharp = 415
        }
        /// <summary>
        /// Values are milliseconds, each half the one above: 1600, 800, 400, 200, 100.
        /// </summary>
        protected enum Duration
        {
            WHOLE = 1600,
            HALF = WHOLE / 2,
            QUARTER = HALF / 2,
            EIGHTH = QUARTER / 2,
            SIXTEENTH = EIGHTH / 2
        }
        
        public void  Demo2()
        {
            Console.Beep(200, 200);
        }
        public void Demo()
        {
            Note[] tune =
             {
                 new Note(Tone.B, Duration.QUARTER),
                 new Note(Tone.A, Duration.QUARTER),
                 new Note(Tone.GbelowC, Duration.QUARTER),
                 new Note(Tone.A, Duration.QUARTER),

                 new Note(Tone.B, Duration.QUARTER),
                 new Note(Tone.B, Duration.QUARTER),
                 new Note(Tone.B, Duration.HALF),

                 new Note(Tone.A, Duration.QUARTER),
                 new Note(Tone.A, Duration.QUARTER),
                 new Note(Tone.A, Duration.HALF),

                 new Note(Tone.B, Duration.QUARTER),
                 new Note(Tone.D, Duration.QUARTER),
                 new Note(Tone.D, Duration.HALF)
             };
            this.Play(tune);
        }

        protected void Play(Note[] tune)
        {
            // This blocks the calling thread for the whole tune. Demo's ten quarters and three
            // halves take 10*400 + 3*800 = 6400 ms.
            foreach (Note note in tune)
            {
                // Console.Beep throws ArgumentOutOfRangeException below 37 Hz, so REST (0) is
                // played as a silent sleep of the same length.
                if (note.NoteTone == Tone.REST)
                    Thread.Sleep((int)note.NoteDuration);
                else
                    Console.Beep((int)note.NoteTone, (int)note.NoteDuration);
            }
        }

        protected struct Note
        {
            Tone toneVal;
            Duration durVal;
            public Note(Tone frequency, Duration time)
            {
                toneVal = frequency;
                durVal = time;
            }

            public Tone NoteTone { get { return toneVal; } }
            public Duration NoteDuration { get { return durVal; } }
        }
    }
}
