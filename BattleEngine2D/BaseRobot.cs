/*
 * Holds a robot's position, gun heading, health, heat and the shots fired this turn; a robot calls
 * the public methods during its turn, then EndTurn applies gun rotation and cooling.
 */
using System;
using System.Collections.Generic;

namespace MarvinsArena.Robot
{
    public class BaseRobot
    {
        public const int MaximumHeat = 100;

        internal double X, Y, GunHeading;
        internal int Health = 100;
        internal List<int> Shots = new List<int>();

        public int Heat { get; private set; }

        public double RemainingRotationGun { get; private set; }

        public void RotateGunLeft(double degrees)
        {
            RemainingRotationGun += degrees;
        }

        public bool FireBullet(int power)
        {
            // Firing is refused only once heat reaches 100, so heat can end above it: 95 plus
            // power 2 gives 115.
            if (Heat >= MaximumHeat)
            {
                return false;
            }
            Heat += 10 * power;
            Shots.Add(5 * power);
            return true;
        }

        public void FireMissile()
        {
            // A missile deals a fixed 25 with no heat check or cost.
            Shots.Add(25);
        }

        /// <summary>
        /// Turns the gun at most 10 degrees, then cools it by 5.
        /// </summary>
        internal void EndTurn()
        {
            // With 25 degrees pending, the gun turns 10 now and 15 remain.
            double step = Math.Max(-10, Math.Min(10, RemainingRotationGun));
            GunHeading += step;
            RemainingRotationGun -= step;
            Heat = Math.Max(0, Heat - 5);
        }
    }
}
