<%@ Page Language="VB" AutoEventWireup="false" CodeFile="edit.aspx.vb" Inherits="admin_passwordresetportal_verificationpolicies_edit" CodeFileBaseClass="ValidateRequestModePage" ViewStateEncryptionMode="Always" ValidateRequestMode="Disabled" %>
<%@ Register Assembly="Telerik.Web.UI" Namespace="Telerik.Web.UI" TagPrefix="telerik" %>

<!DOCTYPE html>

<html xmlns="http://www.w3.org/1999/xhtml">
<head id="Head1" runat="server">
<link type="text/css" rel="stylesheet" href="~/App_Themes/stylesheet-8000.css" />
<script type="text/javascript" src="/App_JScript/jquery-1.9.1.min.js"></script>
<script type="text/javascript" src="/App_JScript/cs_library-8136.min.js"></script>
    <title></title>
    <asp:Literal ID="litHead" runat="server" />
    <telerik:RadCodeBlock ID="RadCodeBlock1" runat="server">
    </telerik:RadCodeBlock>
</head>
<body>
    <form id="form1" runat="server">
     <telerik:RadScriptManager ID="RadScriptManager1" runat="server" AsyncPostBackTimeout="3600" />
        <telerik:RadAjaxManager ID="RadAjaxManager1" runat="server" ApplyStyleSheetSkin="true" AsyncPostBackTimeout="3600">
        <AjaxSettings>
        <telerik:AjaxSetting AjaxControlID="ToggleDuoSecretKeyButton">
            <UpdatedControls>
                <telerik:AjaxUpdatedControl ControlID="ToggleDuoSecretKeyButton" UpdatePanelRenderMode="Inline" />
                <telerik:AjaxUpdatedControl ControlID="DuoSecretKey"  UpdatePanelRenderMode="Inline" />
            </UpdatedControls>
        </telerik:AjaxSetting>
        </AjaxSettings>            
        </telerik:RadAjaxManager>
    <div id="outerPageContainer" class="outerPageContainer">
        <telerik:RadAjaxPanel ID="MainPanel" runat="server" Width="100%" Height="100%" ApplyStyleSheetSkin="true" CssClass="mainPanel">
        <div id="innerPageContainer" class="innerPageContainer" style="overflow: visible;">
        <div id="paddingContainer" class="paddingContainer">
         <div class="title"><asp:Image ID="Image2" AlternateText="" style="margin-right: 7px;" runat="server" ImageUrl="~/images/black-user-account-policies-16.png" ImageAlign="Baseline" ApplyStyleSheetSkin="true" />Edit Verification Policy</div> 
         <div class="line" style="width: 250px;"></div>  

          Please update the settings for policy <strong>'<asp:Label ID="PolicyNameLabel" runat="server" ApplyStyleSheetSkin="true" />'</strong> on each of the Tabs below as appropriate, then click on the 'Save' button.
            <br /><br />
          
                 <telerik:RadTabStrip ID="RadTabStrip1" runat="server" ApplyStyleSheetSkin="true" Orientation="HorizontalTop" Width="897px" SelectedIndex="0"
                                     MultiPageID="RadMultiPage1" Skin="Metro" CausesValidation="False">
                            <Tabs>
                                <telerik:RadTab Text="Verification Method" ApplyStyleSheetSkin="true" />
                                <telerik:RadTab Text="Enrollment Email 1" ApplyStyleSheetSkin="true" />
                                <telerik:RadTab Text="Enrollment Email 2" ApplyStyleSheetSkin="true" />
                                <telerik:RadTab Text="Enrollment Email 3" ApplyStyleSheetSkin="true" />
                            </Tabs>
                        </telerik:RadTabStrip>
                <!-- no spaces between the tabstrip and multipage, in order to remove unnecessary whitespace -->
                <telerik:RadMultiPage ID="RadMultiPage1" runat="server" ApplyStyleSheetSkin="True" SelectedIndex="0" Width="895px" CssClass="multiPage">

                <!-- Beginning of Verification Method" Tab -->
                <telerik:RadPageView ID="RadPageView1" runat="server" ApplyStyleSheetSkin="true">
                    <div style="padding: 15px;">
                        
                        <div id="OneTimeDiv" runat="server">
               

						<!-- Time based one time passwords - TOTP -->
                        Time-Based One-Time Password (TOTP) <strong style="font-size: 14px; color: #58AF72;">[Recommended]</strong> 
                        <br />
		        <hr style="border: none; border-bottom: 1px solid #666666; width: 850px; padding-bottom: 7px;">

                        &nbsp;&nbsp;&nbsp;&nbsp;<em style="color: #53A484;">System Configuration & Constants</em><br />
                            &nbsp;&nbsp;&nbsp;&nbsp;Maximum Clock Drift Allowed&nbsp;:&nbsp;
                            <asp:TextBox ID="TOTPMaxClockDrift" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="300px" Text="" />
                            &nbsp;/&nbsp;<strong>Default Time Step</strong>&nbsp;:&nbsp;
                            <asp:TextBox ID="TOTPDefaultTimeStep" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="300px" Text="" />
		
                        <br />
		        
                        <!--  Hmac-based one time password - HOTP -->
                        <br /><br />
                        Hmac-Based One-Time Password (HOTP) <strong style="font-size: 14px; color: #7EABE7;">[Recommended]</strong> 
			            <br />
                        <hr style="border: none; border-bottom: 1px solid #666666; width: 850px; padding-bottom: 7px;">

                        &nbsp;&nbsp;&nbsp;&nbsp;<em style="color: #93A7C7;">System Configuration & 
                            Constants</em><br />
            	        &nbsp;&nbsp;&nbsp;&nbsp;LookAhead Window Size or Sync Window&nbsp;:&nbsp;
                        <asp:TextBox ID="HOTPLookAheadWindowSize" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="300px" Text="" />
                        &nbsp;/&nbsp;<strong>Default OTP Digits</strong>&nbsp;:&nbsp;
                        <asp:TextBox ID="HOTPDefaultOTPDigits" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="300px" Text="" />

		
                        </div>               
                            
                        <div id="RadiusDIV" runat="server">
                            <!-- RADIUS Server Settings -->
                        <br />
                        Remote Authentication Dial In Service (RADIUS) <strong style="font-size: 14px; color: #A5A5F0;">[Advanced]</strong> 
                        <br />
                        <hr style="border: none; border-bottom: 1px solid #666666; width: 850px; padding-bottom: 7px;">

                        &nbsp;&nbsp;&nbsp;&nbsp;<em style="color: #B2B2C1;">System Configuration & Constants</em><br />
                        
                                            &nbsp;&nbsp;&nbsp;&nbsp;Server IP Address&nbsp;:&nbsp;
                                            <asp:TextBox ID="RADIUSServerIP" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="400px" Text="" /> <strong style="color: red; font-size: 8px;">*Required</strong>
                                            <asp:RequiredFieldValidator ID="RADIUSServerIPRequired" runat="server" ControlToValidate="RADIUSServerIP" ErrorMessage="RADIUS Server IP Address is required." Display="None" />
                        <br />
                                            &nbsp;&nbsp;&nbsp;&nbsp;Server Port&nbsp;:&nbsp;
                                            <asp:TextBox ID="RADIUSServerPort" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="400px" Text="" /> <strong style="color: red; font-size: 8px;">*Required</strong>
                                            <asp:RequiredFieldValidator ID="RADIUSServerPortRequired" runat="server" ControlToValidate="RADIUSServerPort" ErrorMessage="RADIUS Server Port is required." Display="None" />
                        <br />
                                            &nbsp;&nbsp;&nbsp;&nbsp;Shared Secret&nbsp;:&nbsp;
                                            <asp:TextBox ID="RADIUSSecret" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="400px" Text="" /> <strong style="color: red; font-size: 8px;">*Required</strong>
                                            <asp:RequiredFieldValidator ID="RADIUSSecretRequired" runat="server" ControlToValidate="RADIUSSecret" ErrorMessage="RADIUS Shared Secret is required." Display="None" />
                        <br />
                                            &nbsp;&nbsp;&nbsp;&nbsp;Socket Retries&nbsp;:&nbsp;
                                            <asp:TextBox ID="RADIUSRetries" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="400px" Text="" /> <strong style="color: red; font-size: 8px;">*Required</strong>
                                            <asp:RequiredFieldValidator ID="RADIUSRetriesRequired" runat="server" ControlToValidate="RADIUSRetries" ErrorMessage="RADIUS Socket Retries is required." Display="None" />
                        <br />
                                            &nbsp;&nbsp;&nbsp;&nbsp;Send Timeout (msecs)&nbsp;:&nbsp;
                                            <asp:TextBox ID="RADIUSSendTimeout" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="400px" Text="" /> <strong style="color: red; font-size: 8px;">*Required</strong>
                                            <asp:RequiredFieldValidator ID="RADIUSSendTimeoutRequired" runat="server" ControlToValidate="RADIUSSendTimeout" ErrorMessage="RADIUS Send Timeout is required." Display="None" />
                        <br />
                                            &nbsp;&nbsp;&nbsp;&nbsp;Receive Timeout (msecs)&nbsp;:&nbsp;
                                            <asp:TextBox ID="RADIUSReceiveTimeout" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="400px" Text="" /> <strong style="color: red; font-size: 8px;">*Required</strong>
                                            <asp:RequiredFieldValidator ID="RADIUSReceiveTimeoutRequired" runat="server" ControlToValidate="RADIUSReceiveTimeout" ErrorMessage="RADIUS Receive Timeout is required." Display="None" />
                        <br />
                                            &nbsp;&nbsp;&nbsp;&nbsp;IP TTL&nbsp;:&nbsp;
                                            <asp:TextBox ID="RADIUSTTL" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="400px" Text="" /> <strong style="color: red; font-size: 8px;">*Required</strong>
                                            <asp:RequiredFieldValidator ID="RADIUSTTLRequired" runat="server" ControlToValidate="RADIUSTTL" ErrorMessage="RADIUS IP TTL is required." Display="None" />
                        <br />
                                            
                        </div>
                            
                       <div id="AuthAnvilDIV" runat="server">
                                <!-- AuthAnvil Server Settings -->
                        <br />
                        AuthAnvil Cloud RADIUS Server <strong style="font-size: 14px; color: #7EC3FF;">[Simple]</strong> 
                        <br />
                        <hr style="border: none; border-bottom: 1px solid #666666; width: 850px; padding-bottom: 7px;">
                                            &nbsp;&nbsp;&nbsp;&nbsp;Administrator URL&nbsp;:&nbsp;
                                            <asp:TextBox ID="AuthAnvilURL" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="300px" Text="" /> <strong style="color: red; font-size: 8px;">*Required</strong>
                                            <asp:RequiredFieldValidator ID="AuthAnvilURLRequired" runat="server" ControlToValidate="AuthAnvilURL" ErrorMessage="AuthAnvil Administrator URL is required." Display="None" />
                                            <br />
                                            &nbsp;&nbsp;&nbsp;&nbsp;Site ID&nbsp;:&nbsp;
                                            <asp:TextBox ID="AuthAnvilSiteID" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="300px" Text="" />
                                            </td>
                                        </tr>
                                    </table>
                                </div>
                            </fieldset>

                          </div>

                        <div id="DUODIV" runat="server">

                        <!-- Duo Settings -->
                                <br />
                                Duo Security Cloud RADIUS Server <strong style="font-size: 14px; color: #E7B49B;">[Simple]</strong> 
                                <br />
                                <hr style="border: none; border-bottom: 1px solid #666666; width: 850px; padding-bottom: 7px;">

                                            &nbsp;&nbsp;&nbsp;&nbsp;Integration Key&nbsp;:&nbsp;
                                            <asp:TextBox ID="DuoIntegrationKey" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" 
                                                Width="300px" Text="" /> <strong style="color: red; font-size: 8px;">*Required</strong>
                                                <asp:RequiredFieldValidator ID="DuoIntegrationKeyRequired" runat="server" ControlToValidate="DuoIntegrationKey" ErrorMessage="Duo Integration Key is required." Display="None" />
                                            <br />
                                            &nbsp;&nbsp;&nbsp;&nbsp;Secret Key&nbsp;:&nbsp;
                                            <asp:TextBox ID="DuoSecretKey" ApplyStyleSheetSkin="true" MaxLength="100" Width="300px" TextMode="Password" Text=""
                                                runat="server" AutoCompleteType="Disabled" autocomplete="off" />
                                                <asp:ImageButton ID="ToggleDuoSecretKeyButton" runat="server" ImageUrl="~/images/zoomin.png" 
                                                    ApplyStyleSheetSkin="true" ImageAlign="AbsMiddle" ToolTip="Click to toggle visibility" CausesValidation="false" />
                                                <strong style="color: red; font-size: 8px;">*Required</strong>
                                                <asp:RequiredFieldValidator ID="DuoSecretKeyRequired" runat="server" ControlToValidate="DuoSecretKey" ErrorMessage="Duo Secret Key is required." Display="None" />
                                            <br />
                                            &nbsp;&nbsp;&nbsp;&nbsp;API Hostname&nbsp;:&nbsp;
                                            <asp:TextBox ID="DuoAPIHostName" runat="server" ApplyStyleSheetSkin="true" MaxLength="100" Width="300px" Text="" /> <strong style="color: red; font-size: 8px;">*Required</strong>
                                            <asp:RequiredFieldValidator ID="DuoAPIHostNameRequired" runat="server" ControlToValidate="DuoAPIHostName" ErrorMessage="Duo API Hostname is required." Display="None" />
                                        
            </td>
                       
                </tr>
            </table>
        </div>
    </fieldset>
            <br />                        
                    </div>

                        <div id="EmailPinDIV" runat="server">
                            <!-- Email Pin -->
                        <br />
                        Email One Time Password (OTP) <strong style="font-size: 14px; color: #FFFFFF;">[Legacy]</strong> 
                        <br />
                        <hr style="border: none; border-bottom: 1px solid #666666; width: 850px; padding-bottom: 7px;">

                        &nbsp;&nbsp;&nbsp;&nbsp;<em style="color: #CCCCCC;">System Configuration & 
                            Constants </em>
                        <br /> 
            		       

                                PIN Code Length&nbsp;:&nbsp;
                                <telerik:RadComboBox ID="TempPinCodeLength" runat="server" ApplyStyleSheetSkin="true" Skin="Metro" Width="45px">
                                    <Items>
                                        <telerik:RadComboBoxItem Text="4" value="4" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="5" value="5" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="6" value="6" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="7" value="7" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="8" value="8" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="9" value="9" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="10" value="10" ApplyStylesheetSkin="true" />
                                    </Items>
                                </telerik:RadComboBox>

                                <br /><br />
                                <strong>Pin Code Expires in Minute(s)</strong>&nbsp;:&nbsp;
                                <telerik:RadComboBox ID="TempPinCodeExpires" runat="server" ApplyStyleSheetSkin="true" Skin="Metro" Width="45px">
                                    <Items>
                                        <telerik:RadComboBoxItem Text="1" value="1" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="2" value="2" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="3" value="3" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="4" value="4" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="5" value="5" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="6" value="6" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="7" value="7" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="8" value="8" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="9" value="9" ApplyStylesheetSkin="true" />
                                        <telerik:RadComboBoxItem Text="10" value="10" ApplyStylesheetSkin="true" />
                                    </Items>
                                </telerik:RadComboBox>

                            </div>

                            </fieldset>
                        </div>

                        <div id="PINNumberDiv" runat="server"><!-- PIN Number -->
                        <br />
                        Authentication SMS One Time Password (SMS OTP) <strong style="font-size: 14px; color: #DFC79A;">[Legacy]</strong> 
                        <br />
                        <hr style="border: none; border-bottom: 1px solid #666666; width: 850px; padding-bottom: 7px;">

                        <em style="color: #CCCCCC;">System Configuration & Constants</em> 

                        <br />PIN Code Length&nbsp;:&nbsp;
                        <telerik:RadComboBox ID="PinCodeLength" runat="server" ApplyStyleSheetSkin="true" Skin="Metro" Width="45px">
                            <Items>
                                <telerik:RadComboBoxItem Text="4" value="4" ApplyStylesheetSkin="true" />
                                <telerik:RadComboBoxItem Text="5" value="5" ApplyStylesheetSkin="true" />
                                <telerik:RadComboBoxItem Text="6" value="6" ApplyStylesheetSkin="true" />
                                <telerik:RadComboBoxItem Text="7" value="7" ApplyStylesheetSkin="true" />
                                <telerik:RadComboBoxItem Text="8" value="8" ApplyStylesheetSkin="true" />
                                <telerik:RadComboBoxItem Text="9" value="9" ApplyStylesheetSkin="true" />
                                <telerik:RadComboBoxItem Text="10" value="10" ApplyStylesheetSkin="true" />
                            </Items>
                        </telerik:RadComboBox>

                            </div>

                            </fieldset>
                        </div>

                        <div id="GoogleAuthDIV" runat="server"><!-- Google Auth -->
                        <br />
                        Google Authenticator

                        <br /><hr style="border: none; border-bottom: 1px solid #666666; width: 850px; padding-bottom: 7px;"></div>

                         <div id="SecurIDDIV" runat="server"><!-- SecurID Auth -->
                        <br />
                        SecurID

                            <br /><hr style="border: none; border-bottom: 1px solid #666666; width: 850px; padding-bottom: 7px;"></div>

                        <div id="SafeNetDIV" runat="server"><!-- SafeNet OTP Auth -->
                        <br />
                        SafeNet Authentication OTP

                            <br /><hr style="border: none; border-bottom: 1px solid #666666; width: 850px; padding-bottom: 7px;"></div>

                    </div>
                </telerik:RadPageView>
                <!-- End of Verification Method" Tab -->

                <!-- Beginning of Enrollment Email 1 Tab -->
                <telerik:RadPageView ID="RadPageView2" runat="server" ApplyStyleSheetSkin="true">
                    <div style="padding: 15px;">
                        
                            <asp:Label ID="Label4" runat="server" Text="Subject :" Font-Bold="true" ApplyStyleSheetSkin="true" /><span class="requiredField">*</span>
                                                        </td>
                                                        <td style="height: 25px;">
                                                            <asp:TextBox ID="EnrollmentSubject1" ApplyStyleSheetSkin="true" Width="775px" MaxLength="100" runat="server" />
                                                            <asp:RequiredFieldValidator ID="EnrollmentSubject1Required" runat="server" ControlToValidate="EnrollmentSubject1" ErrorMessage="Enrollment Email 1 Subject is required." Display="None" />
                                                            <br />
                                                            <telerik:RadEditor ID="EnrollmentEmail1" ApplyStyleSheetSkin="true" runat="server" Skin="Metro"
                                                                Width="845px" Height="500px" ToolbarMode="RibbonBar" NewLineMode="Br"
                                                                ToolsFile="~/App_Data/RadEditorToolbar_SS.xml" OnClientCommandExecuting="OnClientCommandExecuting" StripFormattingOptions="MSWordRemoveAll">
                                                                <CssFiles>
                                                                    <telerik:EditorCssFile Value="~/App_Themes/EditorContentArea.css" />
                                                                </CssFiles>
                                                            </telerik:RadEditor>
                    </div>
                </telerik:RadPageView>
                <!-- End of Enrollment Email 1 Tab -->

                <!-- Beginning of Enrollment Email 2 Tab -->
                <telerik:RadPageView ID="RadPageView3" runat="server" ApplyStyleSheetSkin="true">
                    <div style="padding: 15px;">
                        
                            <asp:Label ID="Label2" runat="server" Text="Subject :" Font-Bold="true" ApplyStyleSheetSkin="true" /><span class="requiredField">*</span>
                                                        </td>
                                                        <td style="height: 25px;">
                                                            <asp:TextBox ID="EnrollmentSubject2" ApplyStyleSheetSkin="true" Width="775px" MaxLength="100" runat="server" />
                                                            <asp:RequiredFieldValidator ID="EnrollmentSubject2Required" runat="server" ControlToValidate="EnrollmentSubject2" ErrorMessage="Enrollment Email 2 Subject is required." Display="None" />
                                                            <br />
                                                            <telerik:RadEditor ID="EnrollmentEmail2" ApplyStyleSheetSkin="true" runat="server" Skin="Metro"
                                                                Width="845px" Height="500px" ToolbarMode="RibbonBar" NewLineMode="Br"
                                                                ToolsFile="~/App_Data/RadEditorToolbar_SS.xml" OnClientCommandExecuting="OnClientCommandExecuting" StripFormattingOptions="MSWordRemoveAll">
                                                                <CssFiles>
                                                                    <telerik:EditorCssFile Value="~/App_Themes/EditorContentArea.css" />
                                                                </CssFiles>
                                                            </telerik:RadEditor>
                    </div>
                </telerik:RadPageView>
                <!-- End of Enrollment Email 2 Tab -->

                <!-- Beginning Enrollment Email 3 Tab -->
                <telerik:RadPageView ID="RadPageView4" runat="server" ApplyStyleSheetSkin="true">
                    <div style="padding: 15px;">
                        
                            <asp:Label ID="Label5" runat="server" Text="Subject :" Font-Bold="true" ApplyStyleSheetSkin="true" /><span class="requiredField">*</span>
                                                        </td>
                                                        <td style="height: 25px;">
                                                            <asp:TextBox ID="EnrollmentSubject3" ApplyStyleSheetSkin="true" Width="775px" MaxLength="100" runat="server" />
                                                            <asp:RequiredFieldValidator ID="EnrollmentSubject3Required" runat="server" ControlToValidate="EnrollmentSubject3" ErrorMessage="Enrollment Email 3 Subject is required." Display="None" />
                                                            <br />
                                                            <telerik:RadEditor ID="EnrollmentEmail3" ApplyStyleSheetSkin="true" runat="server" Skin="Metro"
                                                                Width="845px" Height="500px" ToolbarMode="RibbonBar" NewLineMode="Br"
                                                                ToolsFile="~/App_Data/RadEditorToolbar_SS.xml" OnClientCommandExecuting="OnClientCommandExecuting" StripFormattingOptions="MSWordRemoveAll">
                                                                <CssFiles>
                                                                    <telerik:EditorCssFile Value="~/App_Themes/EditorContentArea.css" />
                                                                </CssFiles>
                                                            </telerik:RadEditor>
                    </div>
                </telerik:RadPageView>
                <!-- End of Enrollment Email 3 Tab -->
                                    
                </telerik:RadMultiPage>
                                                        
                <table style="padding: 0px; width:900px;">
                <tr><td align="right" style="padding-top: 8px;">
                    <asp:LinkButton ID="SaveButton" runat="server" ApplyStyleSheetSkin="true" CssClass="stLink2">Save</asp:LinkButton>
                    <asp:LinkButton ID="CancelButton" ApplyStyleSheetSkin="true" runat="server" CssClass="stLink2" CausesValidation="false">Cancel</asp:LinkButton> 
                </td></tr>
                </table>
        <asp:ValidationSummary ID="ValidationSummary1" ApplyStyleSheetSkin="true" Height="67px" ShowMessageBox="True" ShowSummary="False" runat="server" />

        </div>
        </div>
       </telerik:RadAjaxPanel>

        </div>
         <asp:TextBox ID="PolicyName" ApplyStyleSheetSkin="true" runat="server" style="display: none;" />
    </form>
</body>
</html>
