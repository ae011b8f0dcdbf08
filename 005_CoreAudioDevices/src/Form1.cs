/*
 * Lists render and capture endpoint devices through the AudioDjStudio component and shows, for the
 * device picked in each combo box, its master volume, mute, state, whether it is the Console-role
 * default, up to four jacks, and whether it has subparts. Form1_Load starts the sound system,
 * fills both combo boxes and selects the default device, and that selection runs UpdateDevice. It
 * then lays four graphic bars over placeholder labels as VU meters and turns on VU notifications.
 * Device events from the component refresh labels, meters or controls, or arm a timer that
 * re-enumerates. A combo box's SelectedIndex is used as the device index in every call.
 */
using System;
using System.Windows.Forms;
using AudioDjStudio;

namespace CoreAudioDevices
{
    public partial class Form1: Form
    {
        /// <summary>
        /// Fixed rows of jack labels: the color and info arrays of one flow share an index, so row
        /// i shows one jack as a swatch plus text. The constructor fills them.
        /// </summary>
        Label[] arrayRenderJackColor = new Label[ 4 ];
        Label[] arrayRenderJackInfo = new Label[ 4 ];
        Label[] arrayCaptureJackColor = new Label[ 4 ];
        Label[] arrayCaptureJackInfo = new Label[ 4 ];
        /// <summary>
        /// Window handles of the four graphic bars drawn as VU meters. They stay zero until
        /// Form1_Load creates the bars, and the VuMeterChange handler writes peak values into them.
        /// </summary>
        internal nint m_hWndVuMeterRenderLeft = 0;
        internal nint m_hWndVuMeterRenderRight = 0;
        internal nint m_hWndVuMeterCaptureLeft = 0;
        internal nint m_hWndVuMeterCaptureRight = 0;
        /// <summary>
        /// A single subparts dialog, created with the form and shared by both subparts buttons;
        /// each button overwrites its component, flow and device fields before showing it modally.
        /// </summary>
        internal FormSubParts m_frmSubParts = new FormSubParts(  );

        public Form1(  )
        {
            // Must run before the array fills below, because the labels being stored are created
            // here and are still null before this call.
            InitializeComponent(  );

            // Render rows 1 to 4 go to indexes 0 to 3, top to bottom, matching the jack numbering
            // used in UpdateJacksInfo.
            arrayRenderJackColor[ 0 ] = labelJackColorRender1;
            arrayRenderJackColor[ 1 ] = labelJackColorRender2;
            arrayRenderJackColor[ 2 ] = labelJackColorRender3;
            arrayRenderJackColor[ 3 ] = labelJackColorRender4;
            arrayRenderJackInfo[ 0 ] = labelJackInfoRender1;
            arrayRenderJackInfo[ 1 ] = labelJackInfoRender2;
            arrayRenderJackInfo[ 2 ] = labelJackInfoRender3;
            arrayRenderJackInfo[ 3 ] = labelJackInfoRender4;

            arrayCaptureJackColor[ 0 ] = labelJackColorCapture1;
            arrayCaptureJackColor[ 1 ] = labelJackColorCapture2;
            arrayCaptureJackColor[ 2 ] = labelJackColorCapture3;
            arrayCaptureJackColor[ 3 ] = labelJackColorCapture4;
            arrayCaptureJackInfo[ 0 ] = labelJackInfoCapture1;
            arrayCaptureJackInfo[ 1 ] = labelJackInfoCapture2;
            arrayCaptureJackInfo[ 2 ] = labelJackInfoCapture3;
            arrayCaptureJackInfo[ 3 ] = labelJackInfoCapture4;
        }

        /// <summary>
        /// Creates a graphic bar on the form itself with the same bounds as a placeholder label
        /// inside a group box, and returns its handle for later SetValue calls.
        /// </summary>
        nint CreateVuMeter(
            GroupBox groupBox,
            Label ctrlPosition,
            enumGraphicBarOrientations nOrientation )
        {
            // The label's Left and Top are relative to its group box, while the bar belongs to the
            // form, so the group box offset is added. With the designer values, the left render
            // meter label at (344, 115) inside groupBox1 at (18, 18) gives a bar at (362, 133),
            // sized 15 by 286.
            nint hWndVuMeter = audioDjStudio1.GraphicBarsManager.Create(
                Handle,
                groupBox.Left + ctrlPosition.Left,
                groupBox.Top + ctrlPosition.Top,
                ctrlPosition.Width, ctrlPosition.Height );
            // Range 0 to 100 for the bar; the VU handler casts each peak to int before SetValue.
            audioDjStudio1.GraphicBarsManager.SetRange( hWndVuMeter, 0, 100 );
            GRAPHIC_BAR_SETTINGS gbs = new GRAPHIC_BAR_SETTINGS(  );
            // Current settings are read first and only two fields are changed, so the rest of the
            // bar's look stays as the component set it.
            audioDjStudio1.GraphicBarsManager.GetGraphicalSettings( hWndVuMeter, ref gbs );
            gbs.bAutomaticDrop = true;
            gbs.nOrientation = nOrientation;
            audioDjStudio1.GraphicBarsManager.SetGraphicalSettings( hWndVuMeter, gbs );
            return hWndVuMeter;
        }
 
        /// <summary>
        /// Rebuilds both device lists and selects each flow's Console-role default. Returns false
        /// only when Core Audio is reported as unsupported; the load handler then closes the form.
        /// The timer handler calls it again after device changes.
        /// </summary>
        bool EnumCoreAudioDevices(  )
        {
        
            // Lists are cleared before enumerating so a re-enumeration does not append duplicates
            // after earlier entries.
            comboBoxRenderDevices.Items.Clear(  );
            comboBoxCaptureDevices.Items.Clear(  );
            
            // Active, unplugged and disabled devices are listed; devices in the not-present state
            // are left out of the mask.
            enumErrorCodes Err = audioDjStudio1.CoreAudioDevices.Enum(
                enumCoreAudioDeviceStates.feCoreAudioDeviceState_Active |
                enumCoreAudioDeviceStates.feCoreAudioDeviceState_Unplugged |
                enumCoreAudioDeviceStates.feCoreAudioDeviceState_Disabled );
            // Only this error code stops the method; any other result from Enum carries on to the
            // counting below.
            if ( Err == enumErrorCodes.ERR_COREAUDIO_NOT_SUPPORTED )
                return false;
            
            // Get audio endpoint devices candidates for a Render flow
            short nDevices = 0;
            audioDjStudio1.CoreAudioDevices.CountGet(
                enumCoreAudioDataFlows.feCoreAudioRender,
                ref nDevices );
            short i = 0;
            // Items are added in device order 0..n-1, so a combo index equals the device index the
            // component expects. Sorting the combo or skipping an item would break every call that
            // passes SelectedIndex.
            for ( i = 0; i < nDevices; i++ ) {
                string strDescr = audioDjStudio1.CoreAudioDevices.DescGet(
                    enumCoreAudioDataFlows.feCoreAudioRender,
                    i,
                    enumCoreAudioDeviceNames.feCoreAudioDeviceFriendlyName );
                comboBoxRenderDevices.Items.Add( strDescr );
            }
            int nDefaultDeviceIndex = 0;
            audioDjStudio1.CoreAudioDevices.DefaultGet(
                enumCoreAudioDataFlows.feCoreAudioRender,
                enumCoreAudioRoles.feCoreAudioRoleConsole,
                ref nDefaultDeviceIndex );
            // Setting SelectedIndex raises SelectedIndexChanged when the selection changes, which
            // runs UpdateDevice for this flow, so controls are filled without a separate call.
            comboBoxRenderDevices.SelectedIndex = nDefaultDeviceIndex;

            // Get audio endpoint devices candidates for a Capture flow
            audioDjStudio1.CoreAudioDevices.CountGet(
                enumCoreAudioDataFlows.feCoreAudioCapture,
                ref nDevices );
            // The same counter and loop variable are reused; CountGet writes the capture count
            // into nDevices before the loop starts.
            for ( i = 0; i < nDevices; i++ )
            {
                string strDescr = audioDjStudio1.CoreAudioDevices.DescGet(
                    enumCoreAudioDataFlows.feCoreAudioCapture,
                    i,
                    enumCoreAudioDeviceNames.feCoreAudioDeviceFriendlyName );
                comboBoxCaptureDevices.Items.Add( strDescr );
            }

            audioDjStudio1.CoreAudioDevices.DefaultGet(
                enumCoreAudioDataFlows.feCoreAudioCapture,
                enumCoreAudioRoles.feCoreAudioRoleConsole,
                ref nDefaultDeviceIndex );
            comboBoxCaptureDevices.SelectedIndex = nDefaultDeviceIndex;

            return true;
        }

        /// <summary>
        /// Builds a one-line jack description by joining three parts: location, connector type,
        /// then port kind. Each of the first two parts ends with a space. A value with no matching
        /// case adds nothing, so an unmatched jack gives an empty string. Example: front location,
        /// 3.5 mm connector and a jack port give "Front panel 3.5 mm Jack".
        /// </summary>
        string ComposeJackInfo(KSJACK_DESCRIPTION descriptor)
        {
            string str = "";
            switch (descriptor.GeoLocation)
            {
                // Both this value and the Rear value produce the same "Rear panel " text.
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_1st:
                    str = "Rear panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_Front:
                    str = "Front panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_Left:
                    str = "Left panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_Right:
                    str = "Right panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_Top:
                    str = "Top panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_Bottom:
                    str = "Bottom panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_Rear:
                    str = "Rear panel ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_Riser:
                    str = "Riser ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_IML:
                    str = "IML ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_DriveBay:
                    str = "Drivebay ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_HDMI:
                    str = "HDMI ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_OML:
                    str = "OML ";
                    break;
                case EPcxGeoLocation.ePcxGeoLocation_DIVIDER_ATAPI:
                    str = "ATAPI ";
                    break;
            }

            // Connector text is appended to whatever location text was set, so a missing location
            // just leaves the connector first.
            switch ( descriptor.ConnectionType )
            {
                case EPcxConnectionType.ePcxConnectionType_3Point5mm:
                    str += "3.5 mm ";
                    break;
                case EPcxConnectionType.ePcxConnectionType_Quarter:
                    str += "1/4 inch ";
                    break;
                case EPcxConnectionType.ePcxConnectionType_AtapiInternal:
                    str += "Atapi Internal ";
                    break;
                case EPcxConnectionType.ePcxConnectionType_RCA:
                    str += "RCA ";
                    break;
                case EPcxConnectionType.ePcxConnectionType_Optical:
                    str += "Optical ";
                    break;
                case EPcxConnectionType.ePcxConnectionType_Digital:
                    str += "Digital ";
                    break;
                case EPcxConnectionType.ePcxConnectionType_Analog:
                    str += "Analog ";
                    break;
                case EPcxConnectionType.ePcxConnectionType_Din:
                    str += "DIN ";
                    break;
                case EPcxConnectionType.ePcxConnectionType_XlrProAudio:
                    str += "XLR Pro ";
                    break;
                case EPcxConnectionType.ePcxConnectionType_Rj11Modem:
                    str += "RJ11 ";
                    break;
                case EPcxConnectionType.ePcxConnectionType_Combination:
                    str += "Comb ";
                    break;
                default:
                    break;
            }

            switch ( descriptor.PortConnection )
            {
                case EPxcPortConnection.ePcxPortConnection_Jack:
                    str += "Jack";
                    break;
                case EPxcPortConnection.ePcxPortConnection_IntegratedDevice:
                    str += "Integrated device";
                    break;
                case EPxcPortConnection.ePcxPortConnection_BothIntegratedAndJack:
                    str += "Integrated device with jack";
                    break;
            }

            return str;
        }

        /// <summary>
        /// Refreshes the jack box of one flow for the device at nCurrIndex: writes the jack count
        /// text, hides every row, then shows and fills one row per jack, at most four.
        /// </summary>
        void UpdateJacksInfo(
            enumCoreAudioDataFlows nDataFlow,
            short nCurrIndex )
        {
            short nTotalJacks = 0;
            string strJacksCount = "";
            
            audioDjStudio1.CoreAudioDevices.JackCountGet( nDataFlow, nCurrIndex, ref nTotalJacks );
            // A count of zero or less, including the case where JackCountGet leaves it at 0, shows
            // "Info not available" and leaves every row hidden.
            if ( nTotalJacks > 0 ) {
                strJacksCount = "Total nmber of jacks: " + nTotalJacks.ToString(  );
            } else {
                strJacksCount = "Total nmber of jacks: Info not available";
            }

            short i = 0;
            // All four rows are hidden first so rows from a previously selected device with more
            // jacks do not stay on screen.
            for ( i = 0; i < 4; i++ ) {
                if ( nDataFlow == enumCoreAudioDataFlows.feCoreAudioRender ) {
                    arrayRenderJackColor[ i ].Visible = false;
                    arrayRenderJackInfo[ i ].Visible = false;
                    labelTotalJaksRender.Text = strJacksCount;
                } else {
                    arrayCaptureJackColor[ i ].Visible = false;
                    arrayCaptureJackInfo[ i ].Visible = false;
                    labelTotalJaksCapture.Text = strJacksCount;
                }
            }

            // Only four label rows exist; indexing past 3 would throw. Example: 6 jacks show
            // "Total nmber of jacks: 6" but fill rows 0 to 3 only, since the count text was built
            // before this cap.
            if ( nTotalJacks > 4 ) { //I display max 4 jacks
                nTotalJacks = 4;
            }

            for( i = 0; i < nTotalJacks; i++ ) {
                // A fresh descriptor per jack, filled by reference; its color goes straight into
                // the swatch's BackColor.
                KSJACK_DESCRIPTION descriptor = new KSJACK_DESCRIPTION(  );
                audioDjStudio1.CoreAudioDevices.JackDescriptorGet(
                    nDataFlow, nCurrIndex,
                    i, ref descriptor );
                if ( nDataFlow == enumCoreAudioDataFlows.feCoreAudioRender ) {
                    arrayRenderJackColor[ i ].Visible = true;
                    arrayRenderJackColor[ i ].BackColor = descriptor.color;
                    arrayRenderJackInfo[ i ].Visible = true;
                    arrayRenderJackInfo[ i ].Text = ComposeJackInfo( descriptor );
                } else {
                    arrayCaptureJackColor[ i ].Visible = true;
                    arrayCaptureJackColor[ i ].BackColor = descriptor.color;
                    arrayCaptureJackInfo[ i ].Visible = true;
                    arrayCaptureJackInfo[ i ].Text = ComposeJackInfo( descriptor );
                }
            }
        }


        /// <summary>
        /// Reads the selected device's volume, mute, state and Console default, in that order, then
        /// writes them into the flow's controls, refreshes jacks and enables or disables the
        /// subparts button. Called on combo selection and on volume-change events for the selected
        /// device.
        /// </summary>
        void UpdateDevice(
            enumCoreAudioDataFlows nDataFlow )
        {
            short nCurrIndex = 0;
            // The combo index is narrowed to short because the component's device index parameters
            // used here are short.
            if ( nDataFlow == enumCoreAudioDataFlows.feCoreAudioRender )
                nCurrIndex = ( short ) comboBoxRenderDevices.SelectedIndex;
            else
                nCurrIndex = ( short ) comboBoxCaptureDevices.SelectedIndex;

            float fMasterVolume = 0f;
            float fVolumeMin = 0f;
            float fVolumeMax = 0f;
            float fVolumeIncrement = 0f;
            // The linear-scale reading is later placed in a trackbar whose range is 0 to 100; a
            // rounded value outside that range would make the Value assignment throw.
            enumErrorCodes Err = audioDjStudio1.CoreAudioDevices.MasterVolumeGet(
                nDataFlow, nCurrIndex,
                enumVolumeScales.SCALE_LINEAR,
                ref fMasterVolume,
                ref fVolumeMin,
                ref fVolumeMax,
                ref fVolumeIncrement );
            // Each failed read returns before any control is touched, so the panel keeps the
            // previous device's values, and the jack box and subparts button are not refreshed
            // either.
            if ( Err != enumErrorCodes.ERR_NOERROR )
                return;

            bool bMute = false;
            Err = audioDjStudio1.CoreAudioDevices.MuteGet(
                nDataFlow, nCurrIndex,
                ref bMute );
            if ( Err != enumErrorCodes.ERR_NOERROR )
                return;

            enumCoreAudioDeviceStates nStates = 0;
            string strStatus = "";
            Err = audioDjStudio1.CoreAudioDevices.StatusGet(
                nDataFlow, nCurrIndex,
                ref nStates );
            if ( Err != enumErrorCodes.ERR_NOERROR )
                return;
            // The state is matched exactly; a value that is not one of the four single states
            // leaves the status text empty, giving "Device status: ".
            switch ( nStates )
            {
                case enumCoreAudioDeviceStates.feCoreAudioDeviceState_Active:
                    strStatus = "Active"; break;
                case enumCoreAudioDeviceStates.feCoreAudioDeviceState_Disabled:
                    strStatus = "Disabled"; break;
                case enumCoreAudioDeviceStates.feCoreAudioDeviceState_NotPresent:
                    strStatus = "Not present"; break;
                case enumCoreAudioDeviceStates.feCoreAudioDeviceState_Unplugged:
                    strStatus = "Not plugged in"; break;
                default:
                    break;
            }

            // Only the Console role is checked here, so a device that is default for another role
            // alone shows "-".
            int nDefaultIndex = 0;
            Err = audioDjStudio1.CoreAudioDevices.DefaultGet(
                nDataFlow,
                enumCoreAudioRoles.feCoreAudioRoleConsole,
                ref nDefaultIndex );
            if ( Err != enumErrorCodes.ERR_NOERROR )
                return;

            if ( nDataFlow == enumCoreAudioDataFlows.feCoreAudioRender ) {
                // Convert.ToInt32 rounds half to even, e.g. 42.5 becomes 42 and 43.5 becomes 44.
                // Setting Value in code does not raise Scroll, so this does not write the volume
                // back to the device.
                trackBarRenderMasterVolume.Value = System.Convert.ToInt32( fMasterVolume );
                labelCurrLevelRender.Text = "Curr level: " + fMasterVolume.ToString(  );
                // Changing Checked in code raises CheckedChanged, which calls MuteSet with the
                // value just read from the device.
                checkBoxRenderMute.Checked = bMute;
                labelStatusRender.Text = "Device status: " + strStatus;
                if ( nCurrIndex == nDefaultIndex ) {
                    labelDefaultRender.Text = "Default render device for the Console role";
                } else {
                    labelDefaultRender.Text = "-";
                }
            } else {
                trackBarCaptureMasterVolume.Value = System.Convert.ToInt32( fMasterVolume );
                labelCurrLevelCapture.Text = "Curr level: " + fMasterVolume.ToString(  );
                checkBoxCaptureMute.Checked = bMute;
                labelStatusCapture.Text = "Device status: " + strStatus;
                if ( nCurrIndex == nDefaultIndex ) {
                    labelDefaultCapture.Text = "Default capture device for the Console role";
                } else {
                    labelDefaultCapture.Text = "-";
                }
            }

            // Jacks are refreshed only after every read above succeeded.
            UpdateJacksInfo( nDataFlow, nCurrIndex );

            //Enable or Disable the subparts button
            int nTotalSubparts = 0;
            audioDjStudio1.CoreAudioDevices.PartsCountGet(
                nDataFlow, nCurrIndex,
                ref nTotalSubparts );

            // The button is enabled only for a positive part count; if PartsCountGet leaves the
            // count at 0 the button is disabled.
            if ( nTotalSubparts > 0 ) {
                if ( nDataFlow == enumCoreAudioDataFlows.feCoreAudioRender ) {
                    buttonRenderSubparts.Enabled = true;
                } else {
                    buttonCaptureSubparts.Enabled = true;
                }
            } else {
                if ( nDataFlow == enumCoreAudioDataFlows.feCoreAudioRender ) {
                    buttonRenderSubparts.Enabled = false;
                } else {
                    buttonCaptureSubparts.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Startup order: sound system, enumeration (which also fills both panels through selection
        /// changes), VU bars, then VU notifications.
        /// </summary>
        private void Form1_Load( object sender, EventArgs e )
        {
            // Must come before any CoreAudioDevices call below.
            audioDjStudio1.InitSoundSystem( 1, 0, 0, 0, 0 );
            bool bRetCode = EnumCoreAudioDevices(  );
            // False means Core Audio is reported as unsupported by the enumeration; the form is
            // closed after the message.
            if ( bRetCode == false ) {
                MessageBox.Show( "This sample program can be run only on Windows Vista or higher versions of Windows: the sample program will now close" );
                Close(  );
            }

            // All four meters are vertical and take their bounds from the black placeholder labels
            // in the designer.
            m_hWndVuMeterRenderLeft = CreateVuMeter( groupBox1, labelVuMeterRenderLeft, enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL );
            m_hWndVuMeterRenderRight = CreateVuMeter( groupBox1, labelVuMeterRenderRight, enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL );
            m_hWndVuMeterCaptureLeft = CreateVuMeter( groupBox2, labelVuMeterCaptureLeft, enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL );
            m_hWndVuMeterCaptureRight = CreateVuMeter( groupBox2, labelVuMeterCaptureRight, enumGraphicBarOrientations.GRAPHIC_BAR_VERTICAL );

            // Turned on last, after the four handles are assigned, so the VU handler never writes
            // to a zero handle.
            audioDjStudio1.CoreAudioDevices.VuMeterEnableNotifications( true );
        }

        /// <summary>
        /// Also runs when EnumCoreAudioDevices sets the default selection.
        /// </summary>
        private void comboBoxRenderDevices_SelectedIndexChanged( object sender, EventArgs e )
        {
            UpdateDevice( enumCoreAudioDataFlows.feCoreAudioRender );
        }

        private void comboBoxCaptureDevices_SelectedIndexChanged( object sender, EventArgs e )
        {
            UpdateDevice( enumCoreAudioDataFlows.feCoreAudioCapture );
        }

        /// <summary>
        /// Scroll is raised by user moves only; the new position, 0 to 100, is sent in the same
        /// linear scale UpdateDevice reads.
        /// </summary>
        private void trackBarRenderMasterVolume_Scroll( object sender, EventArgs e )
        {
            audioDjStudio1.CoreAudioDevices.MasterVolumeSet(
                enumCoreAudioDataFlows.feCoreAudioRender,
                ( short ) comboBoxRenderDevices.SelectedIndex,
                enumVolumeScales.SCALE_LINEAR,
                ( float ) trackBarRenderMasterVolume.Value );
        }

        private void trackBarCaptureMasterVolume_Scroll( object sender, EventArgs e )
        {
            audioDjStudio1.CoreAudioDevices.MasterVolumeSet(
                enumCoreAudioDataFlows.feCoreAudioCapture,
                ( short ) comboBoxCaptureDevices.SelectedIndex,
                enumVolumeScales.SCALE_LINEAR,
                ( float ) trackBarCaptureMasterVolume.Value );
        }

        /// <summary>
        /// Runs both on user clicks and when UpdateDevice sets Checked from the device, in which
        /// case the device receives the value it already has.
        /// </summary>
        private void checkBoxRenderMute_CheckedChanged( object sender, EventArgs e )
        {
            audioDjStudio1.CoreAudioDevices.MuteSet(
                enumCoreAudioDataFlows.feCoreAudioRender,
                ( short ) comboBoxRenderDevices.SelectedIndex,
                checkBoxRenderMute.Checked );
        }

        private void checkBoxCaptureMute_CheckedChanged( object sender, EventArgs e )
        {
            audioDjStudio1.CoreAudioDevices.MuteSet(
                enumCoreAudioDataFlows.feCoreAudioCapture,
                ( short ) comboBoxCaptureDevices.SelectedIndex,
                checkBoxCaptureMute.Checked );
        }

        /// <summary>
        /// Re-enumerates once after a device-configuration event armed the timer (interval 500 ms).
        /// Several events before the tick lead to one enumeration. The timer is turned off before
        /// the modal message box, because Timer ticks are still dispatched while it is open and
        /// would otherwise re-enter this handler.
        /// </summary>
        private void timerEnumDevices_Tick( object sender, EventArgs e )
        {
            timerEnumDevices.Enabled = false;
            MessageBox.Show( "The configuration of audio endpoint devices has changed. A new enumeration will be performed in order to have an update listing." );
            EnumCoreAudioDevices(  );
        }

        /// <summary>
        /// Adding and removing devices change device indexes, so instead of patching the lists the
        /// timer schedules a full enumeration.
        /// </summary>
        private void audioDjStudio1_CoreAudioDeviceAdded( object sender, EventArgs e )
        {
            timerEnumDevices.Enabled = true;
        }

        private void audioDjStudio1_CoreAudioDeviceRemoved( object sender, EventArgs e )
        {
            timerEnumDevices.Enabled = true;
        }

        /// <summary>
        /// Updates the status label when the selected device of the event's flow changes state;
        /// events for other devices are ignored.
        /// </summary>
        private void audioDjStudio1_CoreAudioDeviceStateChange(
            object sender,
            CoreAudioDeviceStateChangeEventArgs e )
        {
            // An index of -1 is handled like an added or removed device: a full re-enumeration is
            // scheduled.
            if ( e.nDeviceIndex == -1 ) {
                timerEnumDevices.Enabled = true;
                return;
            }

            string strStatus = "";
            // Same exact-match mapping as in UpdateDevice; an unmatched state gives an empty
            // status.
            switch ( e.nNewState ) {
                case enumCoreAudioDeviceStates.feCoreAudioDeviceState_Active:
                    strStatus = "Active";
                    break;
                case enumCoreAudioDeviceStates.feCoreAudioDeviceState_Disabled:
                    strStatus = "Disabled";
                    break;
                case enumCoreAudioDeviceStates.feCoreAudioDeviceState_NotPresent:
                    strStatus = "Not present";
                    break;
                case enumCoreAudioDeviceStates.feCoreAudioDeviceState_Unplugged:
                    strStatus = "Not plugged in";
                    break;
                default:
                    break;
            }

            int nCurrIndex = 0;
            // The event index is compared with the combo index, which works because both lists are
            // filled in device order.
            if ( e.nDataFlow == enumCoreAudioDataFlows.feCoreAudioRender ) {
                nCurrIndex = comboBoxRenderDevices.SelectedIndex;
                if ( nCurrIndex != e.nDeviceIndex )
                    return;
                labelStatusRender.Text = "Device status: " + strStatus;
            } else {
                nCurrIndex = comboBoxCaptureDevices.SelectedIndex;
                if ( nCurrIndex != e.nDeviceIndex )
                    return;
                labelStatusCapture.Text = "Device status: " + strStatus;
            }
        }

        /// <summary>
        /// Sets or clears the "default" label of one flow by comparing the event's device index
        /// with the selection. Only the flow and device index of the event are read.
        /// </summary>
        private void audioDjStudio1_CoreAudioDeviceDefaultChange(
            object sender,
            CoreAudioDeviceDefaultChangeEventArgs e )
        {
            int nCurrIndex = 0;
            if ( e.nDataFlow == enumCoreAudioDataFlows.feCoreAudioRender ) {
                nCurrIndex = comboBoxRenderDevices.SelectedIndex;
                if ( nCurrIndex == e.nDeviceIndex )
                    labelDefaultRender.Text = "This is the default render device for the Console role";
                else
                    labelDefaultRender.Text = "-";
            } else {
                nCurrIndex = comboBoxCaptureDevices.SelectedIndex;
                if ( nCurrIndex == e.nDeviceIndex )
                    labelDefaultCapture.Text = "This is the default capture device for the Console role";
                else
                    labelDefaultCapture.Text = "-";
            }
        }

        /// <summary>
        /// Any volume event for the selected device reruns UpdateDevice, refreshing volume, mute,
        /// state, default label, jacks and the subparts button, not only the trackbar.
        /// </summary>
        private void audioDjStudio1_CoreAudioDeviceVolumeChange( object sender, CoreAudioDeviceEventArgs e )
        {
            int nCurrIndex = 0;
            if ( e.nDataFlow == enumCoreAudioDataFlows.feCoreAudioRender ) {
                nCurrIndex = comboBoxRenderDevices.SelectedIndex;
                if ( nCurrIndex != e.nDeviceIndex )
                    return;
            } else {
                nCurrIndex = comboBoxCaptureDevices.SelectedIndex;
                if ( nCurrIndex != e.nDeviceIndex )
                    return;
            }

            UpdateDevice( e.nDataFlow );
        }

        /// <summary>
        /// Pushes the selected device's channel peaks into the VU bars; events for any other device
        /// are dropped before any peak is read.
        /// </summary>
        private void audioDjStudio1_CoreAudioDeviceVuMeterChange( object sender, CoreAudioDeviceEventArgs e )
        {
            float fVUMeterPeakValue = 0f;
            int nCurrIndex = 0;
            if ( e.nDataFlow == enumCoreAudioDataFlows.feCoreAudioRender ) {
                nCurrIndex = comboBoxRenderDevices.SelectedIndex;
                if ( nCurrIndex != e.nDeviceIndex )
                    return;
                // Channel 0 feeds the left bar and channel 1 the right bar; the same variable is
                // reused for both reads. The cast truncates toward zero, e.g. 57.9 becomes 57.
                audioDjStudio1.CoreAudioDevices.VuMeterChannelPeakValueGet(
                    enumCoreAudioDataFlows.feCoreAudioRender,
                    e.nDeviceIndex,
                    0,
                    ref fVUMeterPeakValue );
                audioDjStudio1.GraphicBarsManager.SetValue(
                    m_hWndVuMeterRenderLeft,
                    ( int ) fVUMeterPeakValue );

                audioDjStudio1.CoreAudioDevices.VuMeterChannelPeakValueGet(
                    enumCoreAudioDataFlows.feCoreAudioRender,
                    e.nDeviceIndex,
                    1,
                    ref fVUMeterPeakValue );
                audioDjStudio1.GraphicBarsManager.SetValue(
                    m_hWndVuMeterRenderRight,
                    ( int ) fVUMeterPeakValue );
            } else {
                nCurrIndex = comboBoxCaptureDevices.SelectedIndex;
                if ( nCurrIndex != e.nDeviceIndex )
                    return;
                audioDjStudio1.CoreAudioDevices.VuMeterChannelPeakValueGet(
                    enumCoreAudioDataFlows.feCoreAudioCapture,
                    e.nDeviceIndex,
                    0,
                    ref fVUMeterPeakValue );
                audioDjStudio1.GraphicBarsManager.SetValue(
                    m_hWndVuMeterCaptureLeft,
                    ( int ) fVUMeterPeakValue );

                audioDjStudio1.CoreAudioDevices.VuMeterChannelPeakValueGet(
                    enumCoreAudioDataFlows.feCoreAudioCapture,
                    e.nDeviceIndex,
                    1,
                    ref fVUMeterPeakValue );
                audioDjStudio1.GraphicBarsManager.SetValue(
                    m_hWndVuMeterCaptureRight,
                    ( int ) fVUMeterPeakValue );
            }
        }

        /// <summary>
        /// The render and capture buttons differ only in the argument string passed to the applet
        /// call.
        /// </summary>
        private void buttonCtlPanelRender_Click( object sender, EventArgs e )
        {
            audioDjStudio1.CoreAudioDevices.DisplaySoundApplet( ",,0" );
        }

        private void buttonCtlPanelCapture_Click( object sender, EventArgs e )
        {
            audioDjStudio1.CoreAudioDevices.DisplaySoundApplet( ",,1" );
        }

        /// <summary>
        /// The selected device is made default for the Console, Communications and Multimedia roles
        /// in turn; the calls' results are not checked.
        /// </summary>
        private void buttonRenderDefaultSet_Click( object sender, EventArgs e )
        {
            audioDjStudio1.CoreAudioDevices.DefaultSet(
                enumCoreAudioDataFlows.feCoreAudioRender,
                enumCoreAudioRoles.feCoreAudioRoleConsole,
                comboBoxRenderDevices.SelectedIndex );
            audioDjStudio1.CoreAudioDevices.DefaultSet(
                enumCoreAudioDataFlows.feCoreAudioRender,
                enumCoreAudioRoles.feCoreAudioRoleCommunications,
                comboBoxRenderDevices.SelectedIndex );
            audioDjStudio1.CoreAudioDevices.DefaultSet(
                enumCoreAudioDataFlows.feCoreAudioRender,
                enumCoreAudioRoles.feCoreAudioRoleMultimedia,
                comboBoxRenderDevices.SelectedIndex );
        }

        private void buttonCaptureDefaultSet_Click( object sender, EventArgs e )
        {
            audioDjStudio1.CoreAudioDevices.DefaultSet(
                enumCoreAudioDataFlows.feCoreAudioCapture,
                enumCoreAudioRoles.feCoreAudioRoleConsole,
                comboBoxCaptureDevices.SelectedIndex );
            audioDjStudio1.CoreAudioDevices.DefaultSet(
                enumCoreAudioDataFlows.feCoreAudioCapture,
                enumCoreAudioRoles.feCoreAudioRoleCommunications,
                comboBoxCaptureDevices.SelectedIndex );
            audioDjStudio1.CoreAudioDevices.DefaultSet(
                enumCoreAudioDataFlows.feCoreAudioCapture,
                enumCoreAudioRoles.feCoreAudioRoleMultimedia,
                comboBoxCaptureDevices.SelectedIndex );
        }

        /// <summary>
        /// Points the shared dialog at this component, the render flow and the selected render
        /// device, then shows it modally; the assignments must come before ShowDialog because the
        /// dialog reads these fields.
        /// </summary>
        private void buttonRenderSubparts_Click( object sender, EventArgs e )
        {
            m_frmSubParts.audioDjStudio1 = audioDjStudio1;
            m_frmSubParts.m_nDataFlow = enumCoreAudioDataFlows.feCoreAudioRender;
            m_frmSubParts.m_nDevice = comboBoxRenderDevices.SelectedIndex;
            m_frmSubParts.ShowDialog(  );
        }

        private void buttonCaptureSubparts_Click( object sender, EventArgs e )
        {
            m_frmSubParts.audioDjStudio1 = audioDjStudio1;
            m_frmSubParts.m_nDataFlow = enumCoreAudioDataFlows.feCoreAudioCapture;
            m_frmSubParts.m_nDevice = comboBoxCaptureDevices.SelectedIndex;
            m_frmSubParts.ShowDialog(  );
        }

        /// <summary>
        /// Part volume events are handed to the shared subparts dialog with their flow, device and
        /// part indexes, whether or not the dialog is open.
        /// </summary>
        private void audioDjStudio1_CoreAudioDevicePartVolumeChange(
            object sender,
            CoreAudioDevicePartVolumeChangeEventArgs e)
        {
            m_frmSubParts.UpdateValues(e.nDataFlow, e.nDeviceIndex, e.nPartIndex);
        }
    }
}
