// Replaces the Coding4Fun Kinect library's one member that MainWindow calls.
using Microsoft.Research.Kinect.Nui;

namespace Coding4Fun.Kinect.Wpf
{
    public static class JointExtensions
    {
        // Maps skeleton space (metres, -max..+max, Y up) linearly onto a width x height screen (pixels, Y down).
        public static Joint ScaleTo(this Joint joint, int width, int height, float maxSkeletonX, float maxSkeletonY)
        {
            var position = new Vector
            {
                X = (joint.Position.X + maxSkeletonX) / (2 * maxSkeletonX) * width,
                Y = (maxSkeletonY - joint.Position.Y) / (2 * maxSkeletonY) * height
            };
            return new Joint { Position = position };
        }
    }
}
