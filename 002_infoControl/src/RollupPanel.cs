/*
 * Turns the panel into an edge-docked strip that rolls open while the mouse is over it and rolls
 * shut when the mouse leaves. Outside the designer, a timer polls the cursor every 250 ms. When a
 * change is needed it switches to 15 ms ticks and calls setWidth or setHeight, which move the size
 * by Speed pixels per tick between the recorded design size and the minimum. OnSizeChanged records
 * that design size and location only for resizes made from outside the animation. The isRollup
 * flag keeps the panel's own resizing from overwriting that record.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace infoControl
{
    public class RollupPanel : Panel
    {
        /// <summary>
        /// The sign of mState gives the direction: negative shrinks, positive grows. A magnitude of
        /// 1 means animating on each tick, and 2 means at rest. mTimer_Tick relies on both the sign
        /// tests and Math.Abs(mState).
        /// </summary>
        private const int STATE_SHRINK = -2;
        private const int STATE_SHRINKING = -1;
        private const int STATE_MAX = 1;
        private const int STATE_EXPANDING = 2;
        private int mState = STATE_EXPANDING;
        private Timer mTimer;
        private Size mDesignSize;
        private Point mDesignPoint;
        /// <summary>
        /// True while the timer is animating, so OnSizeChanged does not treat the panel's own steps
        /// as a new design size.
        /// </summary>
        private bool isRollup;
        /// <summary>
        /// Set by an outside resize and cleared on the next tick, which first forces a shrink from
        /// the new design size.
        /// </summary>
        private bool isResetDesignSize;
        private int mSpeed = 10;
        private ShrinkType mShrinkType = ShrinkType.Left;
        private int cMinPixel = 4;


        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Runs once per panel, and never in the designer, so the panel keeps its full size
            // while it is being laid out.
            if ((mTimer == null) && (!DesignMode))
            {
                mDesignPoint = Location;
                mTimer = new Timer();
                mTimer.Interval = 250;
                mTimer.Tick += new EventHandler(mTimer_Tick);
                mTimer.Enabled = true;
                // Starts at rest on the shrunk side, so the first tick with the mouse inside
                // begins expanding.
                mState = STATE_SHRINK;
                isRollup = false;
            }
        }


        private void mTimer_Tick(Object sender, EventArgs e)
        {
            // The cursor is tested in client coordinates against 0..Width-1 and 0..Height-1.
            Point pt = PointToClient(MousePosition);
            bool isInControl = ((pt.X >= 0) && (pt.X < Width)
                         && (pt.Y >= 0) && (pt.Y < Height));
            // Only a panel at rest or shrinking starts to grow, and only a growing or full panel
            // starts to shrink, so a leave during expansion reverses it at once.
            if ((mState < 0) && (isInControl))
                mState = STATE_MAX;
            else if (((mState > 0) && (!isInControl)) || (isResetDesignSize))
                mState = STATE_SHRINKING;
            isResetDesignSize = false;


            // At rest (±2), polling drops back to 250 ms and no resize is made.
            if (Math.Abs(mState) != STATE_MAX)
            {
                mTimer.Interval = 250;
                isRollup = false;
                return;
            }

            mTimer.Interval = 15;
            isRollup = true;

            // Each step adds mState*mSpeed; with Speed 10 and state -1, a width of 200 becomes
            // 190, then 180, and so on.
            if (mShrinkType == ShrinkType.Left ||
            mShrinkType == ShrinkType.Right)
                setWidth(Size.Width + mState * mSpeed);
            else
                if (mShrinkType == ShrinkType.Top ||
            mShrinkType == ShrinkType.Bottom)
                setHeight(Size.Height + mState * mSpeed);
        }


        private void setHeight(int height)
        {
            // Overshooting the design size clamps to it and sets the state to rest-expanded;
            // undershooting clamps to the larger of MinimumSize and ShrinkMinPixel and sets it to
            // rest-shrunk.
            if (height > mDesignSize.Height)
            {
                mState = STATE_EXPANDING;
                height = mDesignSize.Height;
            }
            else
                if ((height < MinimumSize.Height) || (height < cMinPixel))
                {
                    mState = STATE_SHRINK;
                    height = Math.Max(MinimumSize.Height, cMinPixel);
                }


            Size = new Size(Width, height);

            // Keeps the bottom edge fixed: with design Y 50 and height 100, a height of 4 puts the
            // top at 146.
            if (mShrinkType == ShrinkType.Bottom)
                Location = new Point(mDesignPoint.X, mDesignPoint.Y + mDesignSize.Height
                    - Height);
        }


        private void setWidth(int width)
        {
            if (width > mDesignSize.Width)
            {
                mState = STATE_EXPANDING;
                width = mDesignSize.Width;
            }
            else
                if ((width < MinimumSize.Width) || (width < cMinPixel))
                {
                    mState = STATE_SHRINK;
                    width = Math.Max(MinimumSize.Width, cMinPixel);
                }


            Size = new Size(width, Height);

            // Keeps the right edge fixed: with design X 100 and width 200, a width of 4 puts the
            // left edge at 296.
            if (mShrinkType == ShrinkType.Right)
                Location = new Point(mDesignPoint.X + mDesignSize.Width - Width, Location.Y);
        }


        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // During animation isRollup is true, so only outside resizes reach this block.
            if (!isRollup)
            {
                mDesignSize = Size;
                mDesignPoint = Location;
                isResetDesignSize = true;
            }
        }


        #region "屬性設定(自訂)"
        /// <summary>
        /// 控制項摺疊速度
        /// </summary>
        [DefaultValue(10),
        Description("彈出速度(數值越大越快)"),
        Category("自訂")]
        public int Speed
        {
            get { return mSpeed; }
            set
            {
                // A speed below 1 would stop or reverse the animation, so it is rejected.
                if (value < 1) throw new ArgumentOutOfRangeException();
                mSpeed = value;
            }
        }


        /// <summary>
        /// 控制項靠邊方式
        /// </summary>
        [Category("自訂"),
        DefaultValue(ShrinkType.Left),
        Description("靠邊方式")]
        public ShrinkType Shrink
        {
            get { return mShrinkType; }
            set
            {
                mShrinkType = value;
                // With None, the timer is stopped so the panel stays at its current size.
                if (mTimer != null)
                    mTimer.Enabled = (mShrinkType != ShrinkType.None);
            }
        }


        /// <summary>
        /// 控制項縮小時最小尺寸(只適用到靠邊上, Width 時為像素寬度, Height 時為像素高度)
        /// </summary>
        [DefaultValue(4),
        Category("自訂"),
        Description("縮小靠邊時最小像素")]
        public int ShrinkMinPixel
        {
            get { return cMinPixel; }
            set { cMinPixel = value; }
        }

        #endregion

        public enum ShrinkType : int
        {
            None = 0,
            Left = 1,
            Top = 2,
            Right = 3,
            Bottom = 4,
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // The timer is not in components, so it is disposed separately.
            if (disposing && (mTimer != null)) mTimer.Dispose();
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
