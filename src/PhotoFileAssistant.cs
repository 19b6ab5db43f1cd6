/*
 * Lets a user drag a form or control by pressing on another control or its children, and also
 * holds the program's name and version strings. The static InitPanel helper builds an instance,
 * which attaches mouse handlers to the trigger control and, recursively, to every child that is
 * not a Button. MouseDown records where the press landed and swaps in a highlight colour.
 * MouseMove then shifts the target by how far the cursor has moved from that point, and MouseUp
 * ends the drag and restores the colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


//命名空间定义
namespace PhotoFileAssistant
{
    //项目常量定义
    public class Constant
    {
        public const string SoftwareName = "照片文件管理助手";
        public const string Version = "v0.09";
    }

    /// <summary>
    /// 用于将窗体或用户控件进行拖拽操作，最初用于拖动无边框窗体，
    /// 使用时只需实例化该类，再传递适当的参数即可实现窗体的拖拽操作
    /// </summary>
    public class FormMoveUtils
    {
        private bool isMouseDown;
        private Color movingBackColor = Color.LightBlue;    //移动时窗体的背景色
        private int oldX;                                   //鼠标的初始坐标
        private int oldY;
        private Control objControl;                         //触发移动的原始控件
        private Control moveControl;                        //要移动的窗体或用户控件
        private Color moveControlBackColor;                 //移动前窗体的背景色

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="objControl">触发移动的原始控件</param>
        /// <param name="moveControl">要移动的窗体或用户控件</param>
        public FormMoveUtils(Control objControl, Control moveControl)
        {
            this.objControl = objControl;
            this.moveControl = moveControl;
            // If objControl is itself a Button, InitEvents returns at once and no handlers are
            // attached, so nothing can be dragged.
            InitEvents(objControl);
        }

        /// <summary>
        /// 实现拖拽的外部调用函数，传进原始控件与移动控件
        /// </summary>
        /// <param name="objControl">触发移动的原始控件</param>
        /// <param name="moveControl">要移动的窗体或用户控件</param>
        public static void InitPanel(Control objControl, Control moveControl)
        {
            // The new instance is not stored; the delegates it attaches to the control events are
            // what keep it reachable.
            new FormMoveUtils(objControl, moveControl);
        }

        private void InitEvents(Control objControl)
        {
            //不允许通过按钮拖动
            if (objControl is Button)
            {
                return;
            }

            objControl.MouseDown += new MouseEventHandler(MouseDown);
            objControl.MouseMove += new MouseEventHandler(MouseMove);
            objControl.MouseUp += new MouseEventHandler(MouseUp);

            // Attaching to each child lets a press on an inner control still drag the target. A
            // Button returns before this loop, so its own children are skipped as well.
            foreach (Control item in objControl.Controls)
            {
                InitEvents(item);
            }
        }

        /// <summary>
        /// 鼠标按下事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
            // These coordinates are relative to the control that received the press, which may be
            // a child rather than objControl.
            oldX = e.X;
            oldY = e.Y;

            // The colour is captured at each press, and MouseUp restores it under the same test.
            moveControlBackColor = moveControl.BackColor;
            if (moveControlBackColor != Color.Transparent)
            {
                moveControl.BackColor = movingBackColor; //移动时使用特定背景色，鼠标释放时恢复
            }
        }

        /// <summary>
        /// 鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown == false)
            {
                return;
            }

            int iCurX, iCurY, iNewX, iNewY;

            //判断窗体状态，窗体非正常状态时，禁止拖动
            if (moveControl is Form)
            {
                Form objForm = moveControl as Form;
                // A maximized or minimized form is left where it is.
                if (objForm == null || objForm.WindowState != FormWindowState.Normal)
                {
                    return;
                }
            }

            iCurX = e.X;
            iCurY = e.Y;

            // For example, with Left at 100, a press at X 20 and the cursor now at X 35, the new
            // Left is 115.
            iNewX = (moveControl.Left + iCurX) - oldX; //建立新的坐标点，以便让控件移动
            iNewY = (moveControl.Top + iCurY) - oldY;

            //如果是窗体将不允许将窗体移出工作区
            if (iNewX < 0 || iNewY < 0)
            {
                // A step that would take either coordinate below zero is dropped whole rather than
                // clamped, so the target can stop short of the edge.
                return;
            }

            moveControl.Left = iNewX; //赋值
            moveControl.Top = iNewY;
        }

        /// <summary>
        /// 鼠标释放事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;

            // When the colour at the press was Transparent, it was never replaced, so nothing is
            // restored.
            if (moveControlBackColor != Color.Transparent)
            {
                moveControl.BackColor = moveControlBackColor; //恢复拖动控件的背景色
            }
        }
    }
}
