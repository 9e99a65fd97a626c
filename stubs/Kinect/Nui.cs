// Stand-in for the Kinect sensor's SDK (a device, not rebuilt): only the members that
// MainWindow calls. With no sensor attached it delivers no skeleton frames.
using System;
using System.Collections.Generic;

namespace Microsoft.Research.Kinect.Nui
{
    public enum RuntimeOptions { UseSkeletalTracking }

    public enum SkeletonTrackingState { NotTracked, Tracked }

    public enum JointID { HandLeft, HandRight, ShoulderRight }

    public struct Vector
    {
        public float X { get; set; }
        public float Y { get; set; }
    }

    public struct Joint
    {
        public Vector Position { get; set; }
    }

    public class SkeletonData
    {
        public SkeletonTrackingState TrackingState { get; set; }
        public Dictionary<JointID, Joint> Joints { get; } = new Dictionary<JointID, Joint>();
    }

    public class SkeletonFrame
    {
        public SkeletonData[] Skeletons { get; set; } = new SkeletonData[0];
    }

    public class SkeletonFrameReadyEventArgs : EventArgs
    {
        public SkeletonFrame SkeletonFrame { get; set; }
    }

    public struct TransformSmoothParameters
    {
        public float Smoothing { get; set; }
        public float Correction { get; set; }
        public float Prediction { get; set; }
        public float JitterRadius { get; set; }
        public float MaxDeviationRadius { get; set; }
    }

    public class SkeletonEngine
    {
        public bool TransformSmooth { get; set; }
        public TransformSmoothParameters SmoothParameters { get; set; }
    }

    public class Runtime
    {
        public SkeletonEngine SkeletonEngine { get; } = new SkeletonEngine();

#pragma warning disable 67 // raised by a sensor, and none is attached
        public event EventHandler<SkeletonFrameReadyEventArgs> SkeletonFrameReady;
#pragma warning restore 67

        /// <summary>
        /// Initialize ignores its option and starts nothing, so SkeletonFrameReady is never raised
        /// in this stub, unlike the SDK's runtime, which starts the sensor and raises it for each
        /// skeleton frame.
        /// </summary>
        public void Initialize(RuntimeOptions options)
        {
        }
    }
}
