# End-to-end: SitAndFire must beat MyRobot at full health.
dotnet build MyRobot && dotnet build SitAndFire || exit 1
line=$(xvfb-run -a timeout 120 mono bin/net48/BattleEngine2D.exe bin/net48/MyRobot.dll bin/net48/SitAndFire.dll)
echo "$line"
case "$line" in
*"MyRobot: out"*"SitAndFire: 100"*) echo "1 passed, 0 failed" ;;
*) echo "0 passed, 1 failed"; exit 1 ;;
esac
