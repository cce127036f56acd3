public class LevelControl
{
    // The level being played, from 1.
    public static int levelno = 1;
}
