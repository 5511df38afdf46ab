/*
 * Loads robot classes from the assembly files given as arguments, spreads them across the window
 * and runs a battle on a 20 ms timer. Each tick calls Turn, where every living robot runs its own
 * Run, its gun turns, and the sum of its shots is taken from every living robot on its gun line.
 * The same Shots lists are read by OnPaint to draw beams for robots that fired in the last tick.
 * The timer stops once fewer than two robots remain alive.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BattleEngine2D.Properties;
using MarvinsArena.Robot;

namespace BattleEngine2D
{
    public class Program : Form
    {
        private const int Radius = 16;
        private static readonly Pen Glow = new Pen(Color.Orange, 7);
        private readonly List<BaseRobot> robots = new List<BaseRobot>();
        private readonly Timer timer = new Timer { Interval = 20 };

        [STAThread]
        public static void Main(string[] args)
        {
            Application.Run(new Program(args));
        }

        private Program(string[] args)
        {
            ClientSize = new Size(Settings.Default.PreferredBackBufferWidth, Settings.Default.PreferredBackBufferHeight);
            if (Settings.Default.IsFullScreen)
            {
                FormBorderStyle = FormBorderStyle.None;
                StartPosition = FormStartPosition.Manual;
                Bounds = Screen.PrimaryScreen.Bounds;
            }
            BackColor = Color.Black;
            DoubleBuffered = true;
            foreach (string file in args)
            {
                robots.AddRange(Assembly.LoadFrom(file).GetTypes().Where(t => t.IsSubclassOf(typeof(BaseRobot))).Select(t => (BaseRobot)Activator.CreateInstance(t)));
            }
            for (int i = 0; i < robots.Count; i++)
            {
                // Integer division spaces robots evenly: three robots in an 800-wide window get X
                // of 200, 400 and 600.
                robots[i].X = ClientSize.Width * (i + 1) / (robots.Count + 1);
                robots[i].Y = ClientSize.Height / 2;
                // Every robot type must have a public method named Initialize, called once after
                // placement.
                robots[i].GetType().GetMethod("Initialize").Invoke(robots[i], null);
            }
            timer.Tick += (sender, e) => Turn();
            timer.Start();
        }

        /// <summary>
        /// A robot's shots hit each other living robot in front of its gun, within Radius of its line.
        /// </summary>
        private void Turn()
        {
            // Where is evaluated lazily, so a robot killed earlier in the same pass does not act.
            foreach (BaseRobot robot in robots.Where(r => r.Health > 0))
            {
                robot.Shots.Clear();
                robot.GetType().GetMethod("Run").Invoke(robot, null);
                robot.EndTurn();
                // Y is negated because screen Y grows downward, so a heading of 90 points up.
                double angle = robot.GunHeading * Math.PI / 180, x = Math.Cos(angle), y = -Math.Sin(angle);
                // Because (x, y) is a unit vector, the first test keeps targets in front of the
                // gun and the second measures their distance from its line. At heading 0, a
                // shooter at (100,300) and a target at (500,310) give 400 and 10, so it hits.
                foreach (BaseRobot target in robots.Where(r => r != robot && r.Health > 0 && (r.X - robot.X) * x + (r.Y - robot.Y) * y > 0 && Math.Abs((r.X - robot.X) * y - (r.Y - robot.Y) * x) <= Radius))
                {
                    // A power-2 bullet plus a missile removes 10 + 25 = 35 from each target hit.
                    target.Health -= robot.Shots.Sum();
                }
            }
            Text = string.Join("  ", robots.Select(r => r.GetType().Name + ": " + (r.Health > 0 ? r.Health.ToString() : "out")));
            // With zero or one robot loaded, this stops the timer after the first tick.
            if (robots.Count(r => r.Health > 0) < 2)
            {
                timer.Stop();
                Console.WriteLine(Text);
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            foreach (BaseRobot robot in robots.Where(r => r.Health > 0))
            {
                // The end point uses Width + Height so the beam always reaches past the window
                // edge.
                PointF gun = Along(robot, 2 * Radius), end = Along(robot, Width + Height);
                // Shots still holds what this robot fired in the last Turn, because it is cleared
                // only at the start of its next turn.
                if (robot.Shots.Count > 0)
                {
                    if (Settings.Default.LightEffects)
                    {
                        // The wide orange pen is drawn first so the thin yellow line sits on top.
                        e.Graphics.DrawLine(Glow, gun, end);
                    }
                    e.Graphics.DrawLine(Pens.Yellow, gun, end);
                }
                e.Graphics.DrawEllipse(Pens.White, (float)robot.X - Radius, (float)robot.Y - Radius, 2 * Radius, 2 * Radius);
                e.Graphics.DrawLine(Pens.White, (float)robot.X, (float)robot.Y, gun.X, gun.Y);
            }
        }

        private static PointF Along(BaseRobot robot, double length)
        {
            double angle = robot.GunHeading * Math.PI / 180;
            // Uses the same Y negation as Turn so the drawn beam matches the hit test.
            return new PointF((float)(robot.X + length * Math.Cos(angle)), (float)(robot.Y - length * Math.Sin(angle)));
        }
    }
}
