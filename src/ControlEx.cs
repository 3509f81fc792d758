// Custom control used in Appcontrols/Whiteboard dialog

public enum ControlState { STATE_UP, STATE_DOWN }

public enum ControlType { CONTROL_NORMALBUTTON, CONTROL_TOGGLEBUTTON, CONTROL_PTZBUTTON }

public partial class ControlEx : System.IDisposable
{
    /// <summary>
    /// The instance starts with no button (all three button fields null) and m_Checked set to true,
    /// so a toggle button built without first calling setChecked(false) starts out showing its down
    /// image.
    /// </summary>
    public ControlEx()
    {
        m_state = ControlState.STATE_UP;
    m_controlType = ControlType.CONTROL_NORMALBUTTON;
    m_pushButton = null;
    m_toggleButton = null;
    m_ptzButton = null;
    m_mouseClickCallback = null;
    m_mouseUpCallback = null;
    m_mouseDownCallback = null;
    m_mouseLeaveCallback = null;
    m_Checked = true;
    }

    /// <summary>
    /// Only the disposing path frees the two images. The Button controls are not disposed here,
    /// because each Create method has added its button to the parent's Controls collection.
    /// </summary>
    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            ReleaseResources();
        }
    }

    public void Dispose()
    {
        Dispose(true);
        // Dispose(true) has already released the images, so the finalizer is suppressed.
        System.GC.SuppressFinalize(this);
    }

    private void ReleaseResources()
    {
        if (m_upImage != null)
            m_upImage.Dispose();
        if (m_downImage != null)
            m_downImage.Dispose();
    }

    /// <summary>
    /// Stores the flag and redraws at once through setImage. Only a toggle button's picture follows
    /// m_Checked; push and PTZ buttons follow the press state. Called before a Create method,
    /// setImage finds the button field still null and changes nothing, so the flag simply waits for
    /// CreateToggleButton to read it.
    /// </summary>
    public void setChecked(bool @checked)
    {
        m_Checked = @checked;
        setImage();
    }

    public bool getChecked()
    {
        return m_Checked;
    }

    /// <summary>
    /// Touches only the button matching m_controlType. It must run after the matching Create
    /// method, because until then that button field is still null.
    /// </summary>
    public void setEnabled(bool enableButton)
    {
        if (m_controlType == ControlType.CONTROL_NORMALBUTTON)
            m_pushButton.Enabled = enableButton;
        else if (m_controlType == ControlType.CONTROL_TOGGLEBUTTON)
            m_toggleButton.Enabled = enableButton;
        else if (m_controlType == ControlType.CONTROL_PTZBUTTON)
            m_ptzButton.Enabled = enableButton;
    }

    public void setVisible(bool visible)
    {
        if (m_controlType == ControlType.CONTROL_NORMALBUTTON)
            m_pushButton.Visible = visible;
        else if (m_controlType == ControlType.CONTROL_TOGGLEBUTTON)
            m_toggleButton.Visible = visible;
        else if (m_controlType == ControlType.CONTROL_PTZBUTTON)
            m_ptzButton.Visible = visible;
    }

    /// <summary>
    /// Both images load before the Button exists, so Image.FromFile throwing on a missing file
    /// leaves no button created and m_pushButton unchanged. A non-empty upImage gives a flat,
    /// borderless button drawn by its stretched background image with no text; an empty name gives
    /// a plain button captioned with controlText.
    /// </summary>
    public System.Windows.Forms.Button CreatePushButton(System.Windows.Forms.Control parent, System.Windows.Forms.ToolTip toolTip, int x, int y, int width, int height, string controlText, string toolTipText, string upImage, string downImage, MouseEventCallback mouseClickCallback
        , MouseUpDownEventCallback mouseUpCallback, MouseUpDownEventCallback mouseDownCallback)
    {
        m_upImage = System.Drawing.Image.FromFile(imagePath(upImage));
        m_downImage = System.Drawing.Image.FromFile(imagePath(downImage));
        m_state = ControlState.STATE_UP;
        m_controlType = ControlType.CONTROL_NORMALBUTTON;

        m_mouseClickCallback = mouseClickCallback;
        m_mouseUpCallback = mouseUpCallback;
        m_mouseDownCallback = mouseDownCallback;

        System.Windows.Forms.Button pushButton = new System.Windows.Forms.Button();

        if (upImage.Length > 0)
        {
            pushButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            pushButton.FlatAppearance.BorderSize = 0;
            // Alpha 0 makes the border colour fully transparent.
            pushButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            pushButton.BackgroundImage = m_upImage;
            pushButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

            pushButton.BackColor = System.Drawing.Color.Transparent;
            pushButton.ForeColor = System.Drawing.Color.Transparent;
            pushButton.Text = "";
        }
        else
        {
            pushButton.Text = controlText;
        }

        pushButton.AutoSize = false;
        // Do not make size smaller, on some fonts the text will not fit.
        pushButton.Location = new System.Drawing.Point(x, y);
        pushButton.Size = new System.Drawing.Size(width, height);
        pushButton.Enabled = true;
        pushButton.TabStop = true;
        // Every mouse event goes through this instance's handlers first, which redraw the image
        // and then forward to the callbacks stored above. Those callbacks may be null, because
        // each handler checks before calling.
        pushButton.Click += new System.EventHandler(onMouseClick);
        pushButton.MouseUp += new System.Windows.Forms.MouseEventHandler(onMouseUp);
        pushButton.MouseDown += new System.Windows.Forms.MouseEventHandler(onMouseDown);
        pushButton.MouseEnter += new System.EventHandler(onMouseEnter);
        pushButton.MouseLeave += new System.EventHandler(onMouseLeave);
        toolTip.SetToolTip(pushButton, toolTipText);

        parent.Controls.Add(pushButton);

        // Kept so that setImage, setEnabled, setVisible and GetPushButton can reach the button; a
        // second call replaces the reference.
        m_pushButton = pushButton;

        return pushButton;
    }

    /// <summary>
    /// Only a click callback is stored, so mouse up and down only redraw unless earlier callbacks
    /// remain set. Call setChecked beforehand to choose the first picture.
    /// </summary>
    public System.Windows.Forms.Button CreateToggleButton(System.Windows.Forms.Control parent, System.Windows.Forms.ToolTip toolTip, int x, int y, int width, int height, string controlText, string toolTipText, string upImage, string downImage, MouseEventCallback mouseClickCallback)
    {
        m_upImage = System.Drawing.Image.FromFile(imagePath(upImage));
        m_downImage = System.Drawing.Image.FromFile(imagePath(downImage));
        m_state = ControlState.STATE_UP;
        m_controlType = ControlType.CONTROL_TOGGLEBUTTON;
        m_mouseClickCallback = mouseClickCallback;

        System.Windows.Forms.Button toggleButton = new System.Windows.Forms.Button();

        if (upImage.Length > 0)
        {
            toggleButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            toggleButton.FlatAppearance.BorderSize = 0;
            toggleButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);

            System.Drawing.Image imgToSet =null;

            // Same rule as setImage's toggle branch: checked shows the down image, unchecked shows
            // the up image.
            if (m_Checked)
                imgToSet = m_downImage;
            else
                imgToSet = m_upImage;

            toggleButton.BackgroundImage = imgToSet;
            toggleButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;

            toggleButton.BackColor = System.Drawing.Color.Transparent;
            toggleButton.ForeColor = System.Drawing.Color.Transparent;
            toggleButton.Text = "";
        }
        else
        {
            toggleButton.Text = controlText;
        }

        toggleButton.AutoSize = false;
        // Do not make size smaller, on some fonts the text will not fit.

        toggleButton.Location = new System.Drawing.Point(x, y);
        toggleButton.Size = new System.Drawing.Size(width, height);
        toggleButton.Enabled = true;
        toggleButton.TabStop = true;
        toggleButton.Click += new System.EventHandler(onMouseClick);
        toggleButton.MouseUp += new System.Windows.Forms.MouseEventHandler(onMouseUp);
        toggleButton.MouseDown += new System.Windows.Forms.MouseEventHandler(onMouseDown);
        toggleButton.MouseEnter += new System.EventHandler(onMouseEnter);
        toggleButton.MouseLeave += new System.EventHandler(onMouseLeave);
        toolTip.SetToolTip(toggleButton, toolTipText);

        parent.Controls.Add(toggleButton);

        m_toggleButton = toggleButton;

        return toggleButton;
    }

    /// <summary>
    /// Builds the same kind of button as CreatePushButton and also stores a mouse-leave callback.
    /// The image uses Center layout, so it is drawn unscaled in the middle of the button rather
    /// than stretched.
    /// </summary>
    public System.Windows.Forms.Button CreatePTZButton(System.Windows.Forms.Control parent, System.Windows.Forms.ToolTip toolTip, int x,
                                                       int y, int width, int height,
                                                       string controlText, string toolTipText, string upImage, string downImage,
                                                       MouseEventCallback mouseClickCallback,
                                                       MouseUpDownEventCallback mouseUpCallback,
                                                       MouseUpDownEventCallback mouseDownCallback,
                                                       MouseEventCallback mouseLeaveCallback)
    {
        m_upImage = System.Drawing.Image.FromFile(imagePath(upImage));
        m_downImage = System.Drawing.Image.FromFile(imagePath(downImage));
        m_state = ControlState.STATE_UP;
        m_controlType = ControlType.CONTROL_PTZBUTTON;

        m_mouseClickCallback = mouseClickCallback;
        m_mouseUpCallback = mouseUpCallback;
        m_mouseDownCallback = mouseDownCallback;
        m_mouseLeaveCallback = mouseLeaveCallback;

        System.Windows.Forms.Button ptzButton = new System.Windows.Forms.Button();


        if (upImage.Length > 0)
        {
            ptzButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            ptzButton.FlatAppearance.BorderSize = 0;
            ptzButton.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(0, 255, 255, 255);
            ptzButton.BackgroundImage = m_upImage;
            ptzButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;

            ptzButton.BackColor = System.Drawing.Color.Transparent;
            ptzButton.ForeColor = System.Drawing.Color.Transparent;
            ptzButton.Text = "";
        }
        else
        {
            ptzButton.Text = controlText;
        }


        ptzButton.AutoSize = false;
        // Do not make size smaller, on some fonts the text will not fit.
        ptzButton.Location = new System.Drawing.Point(x, y);
        ptzButton.Size = new System.Drawing.Size(width, height);
        ptzButton.Enabled = true;
        ptzButton.TabStop = true;
        ptzButton.Click += new System.EventHandler(onMouseClick);
        ptzButton.MouseUp += new System.Windows.Forms.MouseEventHandler(onMouseUp);
        ptzButton.MouseDown += new System.Windows.Forms.MouseEventHandler(onMouseDown);
        ptzButton.MouseEnter += new System.EventHandler(onMouseEnter);
        ptzButton.MouseLeave += new System.EventHandler(onMouseLeave);
        toolTip.SetToolTip(ptzButton, toolTipText);

        parent.Controls.Add(ptzButton);

        m_ptzButton = ptzButton;

        return ptzButton;
    }

    public System.Windows.Forms.Button GetPushButton()
    {
        return m_pushButton;
    }

    public System.Windows.Forms.Button GetToggleButton()
    {
        return m_toggleButton;
    }

    public System.Windows.Forms.Button GetPTZButton()
    {
        return m_ptzButton;
    }

    /// <summary>
    /// Repeats the toggle branch of setImage without the null check, so CreateToggleButton must
    /// have run first. Invalidate(true) followed by Update repaints the button and its children
    /// immediately instead of waiting for the next paint cycle.
    /// </summary>
    public void SetButtonImage()
    {
        System.Drawing.Image imageToSet;

        if (m_Checked)
            imageToSet = m_downImage;
        else
            imageToSet = m_upImage;

        m_toggleButton.BackgroundImage = imageToSet;

        m_toggleButton.Invalidate(true);
        m_toggleButton.Update();
    }

    /// <summary>
    /// A toggle button flips m_Checked before the callback runs, so a callback that calls
    /// getChecked sees the new state. Push and PTZ buttons just forward the click.
    /// </summary>
    public void onMouseClick(object sender, System.EventArgs args)
    {
        if (m_controlType == ControlType.CONTROL_TOGGLEBUTTON)
        {
            m_Checked = !m_Checked;
        }

        if (m_mouseClickCallback != null)
        {
            m_mouseClickCallback(sender, args);
        }
    }

    public void onMouseDown(object sender, System.Windows.Forms.MouseEventArgs args)
    {
        // The state is set before setImage so that push and PTZ buttons show the down image before
        // the callback runs.
        m_state = ControlState.STATE_DOWN;

        setImage();

        if (m_mouseDownCallback != null)
        {
            m_mouseDownCallback(sender, args);
        }
    }


    public void onMouseUp(object sender, System.Windows.Forms.MouseEventArgs args)
    {
        // Switching back to STATE_UP restores the up image for push and PTZ buttons; a toggle
        // keeps the picture chosen by m_Checked.
        m_state = ControlState.STATE_UP;

        setImage();

        if (m_mouseUpCallback != null)
        {
            m_mouseUpCallback(sender, args);
        }
    }


    public void onMouseEnter(object sender, System.EventArgs args)
    {

    }

    /// <summary>
    /// Only CreatePTZButton sets a leave callback; for other buttons this stays null unless set
    /// elsewhere.
    /// </summary>
    public void onMouseLeave(object sender, System.EventArgs args)
    {
        if (m_mouseLeaveCallback != null)
        {
            m_mouseLeaveCallback(sender, args);
        }
    }

    /// <summary>
    /// Push and PTZ buttons show the image for the current press state (for example STATE_DOWN
    /// gives m_downImage). A toggle ignores the press and shows the image for m_Checked. Each
    /// branch checks its button for null, so the method is harmless before a Create call.
    /// </summary>
    private void setImage()
    {
        if (m_controlType == ControlType.CONTROL_NORMALBUTTON)
        {
            if (m_pushButton != null)
            {
                System.Drawing.Image imgToSet;

                if (m_state == ControlState.STATE_UP)
                    imgToSet = m_upImage;
                else
                    imgToSet = m_downImage;

                m_pushButton.BackgroundImage = imgToSet;

                m_pushButton.Invalidate(true);
                m_pushButton.Update();
            }
        }
        else if (m_controlType == ControlType.CONTROL_TOGGLEBUTTON)
        {
            if (m_toggleButton != null)
            {
                System.Drawing.Image imgToSet = null;

                if (m_Checked)
                    imgToSet = m_downImage;
                else
                    imgToSet = m_upImage;

                m_toggleButton.BackgroundImage = imgToSet;

                m_toggleButton.Invalidate(true);
                m_toggleButton.Update();
            }
        }
        else if (m_controlType == ControlType.CONTROL_PTZBUTTON)
        {
            if (m_ptzButton != null)
            {
                System.Drawing.Image imgToSet = null;

                if (m_state == ControlState.STATE_UP)
                    imgToSet = m_upImage;
                else
                    imgToSet = m_downImage;

                m_ptzButton.BackgroundImage = imgToSet;

                m_ptzButton.Invalidate(true);
                m_ptzButton.Update();
            }
        }
    }

    /// <summary>
    /// Both images belong to this instance and are freed in ReleaseResources; a later Create call
    /// loads new images over these references.
    /// </summary>
    private System.Drawing.Image m_upImage;
    private System.Drawing.Image m_downImage;
    /// <summary>
    /// Press state, set by onMouseDown and onMouseUp, that drives the push and PTZ pictures.
    /// </summary>
    private ControlState m_state;
    private ControlType m_controlType;
    /// <summary>
    /// Only the field matching m_controlType is filled in by a Create method; the others stay null.
    /// </summary>
    private System.Windows.Forms.Button m_pushButton;
    private System.Windows.Forms.Button m_toggleButton;
    private System.Windows.Forms.Button m_ptzButton;
    private MouseEventCallback m_mouseClickCallback;
    private MouseUpDownEventCallback m_mouseUpCallback;
    private MouseUpDownEventCallback m_mouseDownCallback;
    private MouseEventCallback m_mouseLeaveCallback;
    /// <summary>
    /// Meaningful for toggle buttons: it flips on each click and chooses their image.
    /// </summary>
    private bool m_Checked;

    /// <summary>
    /// Button images ship in the images folder beside the program.
    /// </summary>
    private static string imagePath(string imageName)
    {
        // For example, "rescan_up" resolves to the program's base directory followed by
        // images\rescan_up.png.
        return System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "images", imageName + ".png");
    }
}
