/*
 * Declares a BaseRobot subclass whose Initialize and Run methods are empty.
 */
using MarvinsArena.Robot;

namespace MyRobot
{
    public class MyRobot : BaseRobot
    {
        public void Initialize()
        {
        }

        public void Run()
        {
        }
    }
}
