/*
 * Each Run call turns the gun left by 1.00 once its previous turn is done, fires a bullet while
 * heat is below the maximum, and fires a missile after every tenth counted bullet.
 */
using MarvinsArena.Robot;

namespace SitAndFire
{
    public partial class SitAndFire : BaseRobot
    {
        private int bulletCounter;

        public void Initialize()
        {
            bulletCounter = 0;
        }

        public void Run()
        {
            if (RemainingRotationGun == 0)
            {
                RotateGunLeft(1.00);
            }

            // A bullet counts only when FireBullet reports it fired; at ten, bullet fire stops
            // until the counter is reset below.
            if (Heat < MaximumHeat && bulletCounter != 10 && FireBullet(1))
            {
                bulletCounter++;
            }

            if (bulletCounter == 10)
            {
                // Resetting before the missile lets bullet fire resume on the next Run call.
                bulletCounter = 0;
                FireMissile();
            }
        }
    }
}
