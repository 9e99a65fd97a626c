/*
 * Drives a map page in an embedded web browser from Kinect skeleton tracking: raising only the
 * right hand above the right shoulder calls the page's zoomIn script, and raising only the left
 * hand calls zoomOut. The constructor loads the page and starts smoothed skeletal tracking. Each
 * skeleton frame picks the first tracked skeleton, and detectPosture compares hand heights with
 * the shoulder. The two enabled flags let each gesture fire once until both hands drop below the
 * shoulder.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

using Microsoft.Research.Kinect.Nui;
using Coding4Fun.Kinect.Wpf;

namespace codeprojectKinectBingMap
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        private SkeletonData skeleton;
        public bool rightEnabled = true;
        public bool leftEnabled = true;
        private Runtime nui;

        public MainWindow()
        {
            nui = new Runtime();
            InitializeComponent();
            Uri uri = new Uri(@"http://localhost:59453/Default.aspx", UriKind.RelativeOrAbsolute);

            // Tracking and the frame handler are set up only for an absolute address, so a
            // relative one leaves the window without gestures.
            if (uri.IsAbsoluteUri)
            {
                this.myWebBrowser.Navigate(uri);

                nui.Initialize(RuntimeOptions.UseSkeletalTracking);
                nui.SkeletonEngine.TransformSmooth = true;
                var parameters = new TransformSmoothParameters
                {
                    Smoothing = 0.75f,
                    Correction = 0.0f,
                    Prediction = 0.0f,
                    JitterRadius = 0.01f,
                    MaxDeviationRadius = 0.09f
                };
                nui.SkeletonEngine.SmoothParameters = parameters;
                nui.SkeletonFrameReady += new EventHandler<SkeletonFrameReadyEventArgs>(nui_SkeletonFrameReady);
            }
            else
            {
                MessageBox.Show("The Address URI must be absolute eg 'http://www.microsoft.com'");
            }
        }

        private void nui_SkeletonFrameReady(object sender, SkeletonFrameReadyEventArgs e)
        {

            rightEllipse.Focus();
            leftEllipse.Focus();

            var frame = e.SkeletonFrame;
            // With no tracked skeleton, FirstOrDefault yields null and the frame is skipped.
            skeleton = frame.Skeletons.Where(s => s.TrackingState == SkeletonTrackingState.Tracked).FirstOrDefault();

            if (skeleton != null)
            {
                detectPosture();
            }
        }

        private void detectPosture()
        {
            // All three joints are scaled into the same 640x480 space so their Y values compare
            // directly; the right shoulder is the height reference for both hands.
            Joint rightHand = skeleton.Joints[JointID.HandRight].ScaleTo(640, 480, 0.5f, 0.5f);
            Joint leftHand = skeleton.Joints[JointID.HandLeft].ScaleTo(640, 480, 0.5f, 0.5f);
            Joint rightShoulder = skeleton.Joints[JointID.ShoulderRight].ScaleTo(640, 480, 0.5f, 0.5f);

            // RIGHT
            if (rightHand.Position.Y < rightShoulder.Position.Y && leftHand.Position.Y > rightShoulder.Position.Y && rightEnabled)
            {
                myWebBrowser.InvokeScript("zoomIn");
                // Clearing the flag stops zoomIn from repeating on every frame while the hand
                // stays up.
                rightEnabled = false;
            }
            // LEFT
            else if (leftHand.Position.Y < rightShoulder.Position.Y && rightHand.Position.Y > rightShoulder.Position.Y && leftEnabled)
            {
                myWebBrowser.InvokeScript("zoomOut");
                leftEnabled = false;
            }
            //both hands down
            else if (leftHand.Position.Y > rightShoulder.Position.Y && rightHand.Position.Y > rightShoulder.Position.Y)
            {
                rightEnabled = true;
                leftEnabled = true;
            }
            
            

        }
    }
}
