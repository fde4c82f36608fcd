/*
 * Linear interpolation helpers. Alpha is not clamped, so values outside 0 to 1 extrapolate.
 */
namespace pumpkin.utils
{
    public class Interpolation
    {
        public Interpolation()
        {
        }

        public static float lerpFloat(float t1, float t2, float alpha)
        {
            float dt = t2 - t1;
            return t1 + (dt * alpha);
        }

        public static int lerpInt(int t1, int t2, float alpha)
        {
            int dt = t2 - t1;
            // The cast truncates toward zero, so 0 to 10 at alpha 0.55 gives 5.
            return t1 + (int)(dt * alpha);
        }
    }
}
