/*
 * Runs a horizontal strip of eleven icons with a movable highlight tab (activeTab) that marks one
 * slot, and reports the chosen slot as an index from 0 to 10 through the IconChanged event. The
 * constructor turns embedded bitmaps into WPF image sources for the icons. Clicking an icon
 * selects its slot through the activeIconIndex setter. Dragging the tab relies on mouse capture:
 * the press records the pointer and the tab's left edge, each move shifts the tab within the
 * canvas and reports the slot under it, and the release snaps the tab to that slot's fixed left
 * edge, a multiple of 84. The fields mouseClick and canvasLeft carry the drag state from one mouse
 * event to the next.
 */
using System;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace HDWall
{
    /// <summary>
    /// Signature of IconChanged; handlers read the selected slot from MyEventArgs.IconIndex.
    /// </summary>
    public delegate void IconChangedHandler(object sender, MyEventArgs e);

    /// <summary>
    /// Carries one slot index, set in the constructor and read-only after that.
    /// </summary>
    public class MyEventArgs : EventArgs
    {
        private int iconIndex;

        public MyEventArgs(int iconIndex)
        {
            this.iconIndex = iconIndex;
        }
        public int IconIndex
        {
            get { return iconIndex; }
        }
    }

    /// <summary>
    /// Interaction logic for ctrlSlider.xaml
    /// </summary>
    public partial class ctrlSlider : UserControl
    {
        /// <summary>
        /// Raised once per icon click, but during a drag it is raised on every mouse move, even
        /// when the slot has not changed, so handlers can receive the same index many times in a
        /// row.
        /// </summary>
        public event IconChangedHandler IconChanged;

        /// <summary>
        /// The null check skips raising the event when nothing has subscribed.
        /// </summary>
        protected virtual void OnIconChanged(MyEventArgs e)
        {
            if (IconChanged != null)
                IconChanged(this, e);
        }

        public ctrlSlider()
        {
            InitializeComponent();
            // These Sources must be set here because the activeIconIndex setter and the drag
            // handler copy them into iconActive; an icon left unset would show nothing once its
            // slot is active.
            iconHome.Source = ToImageSource(sliderIcons.home_64);
            iconPeople.Source = ToImageSource(sliderIcons.people_64);
            iconMessages.Source = ToImageSource(sliderIcons.messages_64);
            iconMail.Source = ToImageSource(sliderIcons.mail_64);
            iconCalendar.Source = ToImageSource(sliderIcons.calendar_64);
            iconInternet.Source = ToImageSource(sliderIcons.internet_64);
            iconStock.Source = ToImageSource(sliderIcons.stock_64);
            iconPhotos.Source = ToImageSource(sliderIcons.photos_64);
            iconMusic.Source = ToImageSource(sliderIcons.music_64);
            iconWeather.Source = ToImageSource(sliderIcons.weather_64);
            iconSettings.Source = ToImageSource(sliderIcons.settings_64);
        }

        /// <summary>
        /// Converts a GDI+ bitmap by encoding it as PNG into a memory stream and decoding that with
        /// BitmapFrame. The OnLoad cache option makes the frame read all pixels while it is being
        /// created.
        /// </summary>
        private static ImageSource ToImageSource(System.Drawing.Bitmap bmp)
        {
            MemoryStream ms = new MemoryStream();
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Png);
            // Save leaves the stream at its end, so it is rewound here; otherwise the decoder
            // would start reading past the data.
            ms.Position = 0;
            return BitmapFrame.Create(ms, BitmapCreateOptions.None, BitmapCacheOption.OnLoad);
        }

        public int activeIconIndex
        {
            // The slot the tab stands in, by the same bands as the move and up handlers:
            // 0-51 gives 0, 52-135 gives 1, and so on up to 808 and more, which gives 10.
            get
            {
                double leftVal = Canvas.GetLeft(activeTab);
                // Worked example: a left edge of 300 gives (300 - 52) / 84 = 2.95, truncated to 2,
                // plus 1 = 3. A left edge of 840 gives 9.38, truncated to 9, plus 1 = 10.
                return leftVal < 52 ? 0 : (int)((leftVal - 52) / 84) + 1;
            }
            set
            {
                // The set does nothing while the tab is captured by a drag. If it moved the tab
                // anyway, the drag's cached canvasLeft would no longer match the tab, and the next
                // move would move it back. A value outside 0 to 10 also does nothing.
                if (!activeTab.IsMouseCaptured)
                    switch (value)
                    { 
                        case 0:
                            // Slot n's left edge is n * 84, the same targets the mouse-up snap
                            // uses.
                            activeTab.SetValue(Canvas.LeftProperty, 0.0);
                            iconActive.Source = iconHome.Source;
                            break;
                        case 1:
                            activeTab.SetValue(Canvas.LeftProperty, 84.0);
                            iconActive.Source = iconPeople.Source;
                            break;
                        case 2:
                            activeTab.SetValue(Canvas.LeftProperty, 168.0);
                            iconActive.Source = iconMessages.Source;
                            break;
                        case 3:
                            activeTab.SetValue(Canvas.LeftProperty, 252.0);
                            iconActive.Source = iconMail.Source;
                            break;
                        case 4:
                            activeTab.SetValue(Canvas.LeftProperty, 336.0);
                            iconActive.Source = iconCalendar.Source;
                            break;
                        case 5:
                            activeTab.SetValue(Canvas.LeftProperty, 420.0);
                            iconActive.Source = iconInternet.Source;
                            break;
                        case 6:
                            activeTab.SetValue(Canvas.LeftProperty, 504.0);
                            iconActive.Source = iconStock.Source;
                            break;
                        case 7:
                            activeTab.SetValue(Canvas.LeftProperty, 588.0);
                            iconActive.Source = iconPhotos.Source;
                            break;
                        case 8:
                            activeTab.SetValue(Canvas.LeftProperty, 672.0);
                            iconActive.Source = iconMusic.Source;
                            break;
                        case 9:
                            activeTab.SetValue(Canvas.LeftProperty, 756.0);
                            iconActive.Source = iconWeather.Source;
                            break;
                        case 10:
                            activeTab.SetValue(Canvas.LeftProperty, 840.0);
                            iconActive.Source = iconSettings.Source;
                            break;
                    }
            }
        }

        public string imgHome;

        /// <summary>
        /// A single handler shared by all eleven icons, which tells them apart by reference
        /// comparison with sender. It sets the slot first and then raises the event. During a drag
        /// the setter leaves the tab in place, yet the event is still raised. A sender that is not
        /// one of the icons does nothing.
        /// </summary>
        private void icon_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            if (sender == iconHome)
            {
                this.activeIconIndex = 0;
                OnIconChanged(new MyEventArgs(0));
                return;
            }
            if (sender == iconPeople)
            {
                this.activeIconIndex = 1;
                OnIconChanged(new MyEventArgs(1));
                return;
            }
            if (sender == iconMessages)
            {
                this.activeIconIndex = 2;
                OnIconChanged(new MyEventArgs(2));
                return;
            }
            if (sender == iconMail)
            {
                this.activeIconIndex = 3;
                OnIconChanged(new MyEventArgs(3));
                return;
            }
            if (sender == iconCalendar)
            {
                this.activeIconIndex = 4;
                OnIconChanged(new MyEventArgs(4));
                return;
            }
            if (sender == iconInternet)
            {
                this.activeIconIndex = 5;
                OnIconChanged(new MyEventArgs(5));
                return;
            }
            if (sender == iconStock)
            {
                this.activeIconIndex = 6;
                OnIconChanged(new MyEventArgs(6));
                return;
            }
            if (sender == iconPhotos)
            {
                this.activeIconIndex = 7;
                OnIconChanged(new MyEventArgs(7));
                return;
            }
            if (sender == iconMusic)
            {
                this.activeIconIndex = 8;
                OnIconChanged(new MyEventArgs(8));
                return;
            }
            if (sender == iconWeather)
            {
                this.activeIconIndex = 9;
                OnIconChanged(new MyEventArgs(9));
                return;
            }
            if (sender == iconSettings)
            {
                this.activeIconIndex = 10;
                OnIconChanged(new MyEventArgs(10));
                return;
            }
        }

        /// <summary>
        /// The pointer position from the previous mouse event, relative to the window root because
        /// GetPosition is passed null.
        /// </summary>
        Point mouseClick;
        /// <summary>
        /// The tab's left edge as last set by the drag, so the next move can add its offset to it.
        /// </summary>
        private double canvasLeft;

        private void activeTab_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            mouseClick = e.GetPosition(null);
            // Capturing the mouse keeps move and up events reaching the tab when the pointer
            // leaves it during a drag.
            canvasLeft = Canvas.GetLeft(sender as Canvas);
            (sender as Canvas).CaptureMouse();
        }

        private void activeTab_PreviewMouseMove(object sender, MouseEventArgs e)
        {
            if ((sender as Canvas).IsMouseCaptured)
            {
                Point currentMousePos = e.GetPosition(null);
                // The offset is measured from the previous move and not from the press, because
                // mouseClick is reset on each move. For example, a pointer going from 100 to 110
                // and then to 105 moves the tab +10 and then -5.
                double difference = currentMousePos.X - mouseClick.X;

                mouseClick = e.GetPosition(null);
                // Clamps the left edge to the range 0 to canvas1.Width - activeTab.Width, so the
                // tab cannot be dragged out of the canvas. canvasLeft is re-read after each branch
                // so the next move starts from the clamped position.
                if (canvasLeft + difference< 0)
                {
                    (sender as Canvas).SetValue(Canvas.LeftProperty, 0.0);
                    canvasLeft = Canvas.GetLeft(sender as Canvas);
                }
                else if (canvasLeft + difference > canvas1.Width - activeTab.Width)
                {
                    (sender as Canvas).SetValue(Canvas.LeftProperty, canvas1.Width - activeTab.Width);
                    canvasLeft = Canvas.GetLeft(sender as Canvas);
                }
                else
                {
                    (sender as Canvas).SetValue(Canvas.LeftProperty, canvasLeft + difference);
                    canvasLeft = Canvas.GetLeft(sender as Canvas);
                }

                // The slot bands start at 52 and are 84 wide, the same bands the activeIconIndex
                // getter computes. For example, a left edge of 300 falls in the 220 to 304 band
                // and selects slot 3.
                double leftVal = (double) (sender as Canvas).GetValue(Canvas.LeftProperty);
                
                if (leftVal>= 0 && leftVal < 52) 
                {
                    iconActive.Source = iconHome.Source;
                    OnIconChanged(new MyEventArgs(0));
                }
                else if (leftVal >= 52 && leftVal < 136) 
                {
                    iconActive.Source = iconPeople.Source;
                    OnIconChanged(new MyEventArgs(1));
                }
                else if (leftVal >= 136 && leftVal < 220) 
                {
                    iconActive.Source = iconMessages.Source;
                    OnIconChanged(new MyEventArgs(2));
                }
                else if (leftVal >= 220 && leftVal < 304) 
                {
                    iconActive.Source = iconMail.Source;
                    OnIconChanged(new MyEventArgs(3));
                }
                else if (leftVal >= 304 && leftVal < 388) 
                {
                    iconActive.Source = iconCalendar.Source;
                    OnIconChanged(new MyEventArgs(4));
                }
                else if (leftVal >= 388 && leftVal < 472) 
                {
                    iconActive.Source = iconInternet.Source;
                    OnIconChanged(new MyEventArgs(5));
                }
                else if (leftVal >= 472 && leftVal < 556) 
                {
                    iconActive.Source = iconStock.Source;
                    OnIconChanged(new MyEventArgs(6));
                }
                else if (leftVal >= 556 && leftVal < 640) 
                {
                    iconActive.Source = iconPhotos.Source;
                    OnIconChanged(new MyEventArgs(7));
                }
                else if (leftVal >= 640 && leftVal < 724) 
                {
                    iconActive.Source = iconMusic.Source;
                    OnIconChanged(new MyEventArgs(8));
                }
                else if (leftVal >= 724 && leftVal < 808) 
                {
                    iconActive.Source = iconWeather.Source;
                    OnIconChanged(new MyEventArgs(9));
                }
                else if (leftVal >= 808) 
                {
                    iconActive.Source = iconSettings.Source;
                    OnIconChanged(new MyEventArgs(10));
                }
                }
        }

        private void activeTab_PreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            (sender as Canvas).ReleaseMouseCapture();
            
            // Releasing capture first ends the drag, so later moves no longer shift the tab. The
            // tab is then snapped to its band's slot edge without raising IconChanged, since the
            // move handler has already reported that slot. For example, 300 snaps to 252, and
            // anything at 808 or more snaps to 840.
            double leftVal = (double)(sender as Canvas).GetValue(Canvas.LeftProperty);

            if (leftVal >= 0 && leftVal < 52) activeTab.SetValue(Canvas.LeftProperty, 0.0);
            else if (leftVal >= 52 && leftVal < 136) activeTab.SetValue(Canvas.LeftProperty, 84.0);
            else if (leftVal >= 136 && leftVal < 220) activeTab.SetValue(Canvas.LeftProperty, 168.0);
            else if (leftVal >= 220 && leftVal < 304) activeTab.SetValue(Canvas.LeftProperty, 252.0);
            else if (leftVal >= 304 && leftVal < 388) activeTab.SetValue(Canvas.LeftProperty, 336.0);
            else if (leftVal >= 388 && leftVal < 472) activeTab.SetValue(Canvas.LeftProperty, 420.0);
            else if (leftVal >= 472 && leftVal < 556) activeTab.SetValue(Canvas.LeftProperty, 504.0);
            else if (leftVal >= 556 && leftVal < 640) activeTab.SetValue(Canvas.LeftProperty, 588.0);
            else if (leftVal >= 640 && leftVal < 724) activeTab.SetValue(Canvas.LeftProperty, 672.0);
            else if (leftVal >= 724 && leftVal < 808) activeTab.SetValue(Canvas.LeftProperty, 756.0);
            else if (leftVal >= 808) activeTab.SetValue(Canvas.LeftProperty, 840.0);
        }

        /// <summary>
        /// Capture can also end from outside, for example when another element takes the mouse. In
        /// that case no snap runs, so the tab stays wherever the last move put it.
        /// </summary>
        private void activeTab_LostMouseCapture(object sender, MouseEventArgs e)
        {
            (sender as Canvas).ReleaseMouseCapture();
        }

        /// <summary>
        /// Text input during a drag ends the capture, so the drag stops here too without snapping.
        /// </summary>
        private void activeTab_TextInput(object sender, TextCompositionEventArgs e)
        {
            (sender as Canvas).ReleaseMouseCapture();
        }

    }

    
    
 
}
