Imports System
Imports System.Data
Imports System.Web
Imports System.Web.UI
Imports System.Web.UI.HtmlControls
Imports System.Web.UI.WebControls
Imports Telerik.Web.UI

Partial Class admin_passwordresetportal_verificationpolicies_edit
    Inherits ValidateRequestModePage

    ' The store of policies: a record a policy, with a value for each field under the field's control ID.
    Private ReadOnly Property PoliciesFile As String
        Get
            Return Server.MapPath("~/App_Data/Policies.xml")
        End Get
    End Property

    ' Reads the store and finds the record of the policy that the page edits; a name the store does not hold is not found.
    Private Function ReadPolicy() As DataRow
        Dim policies As New DataSet()
        policies.ReadXml(PoliciesFile)
        For Each policy As DataRow In policies.Tables("Policy").Rows
            If policy("PolicyName").ToString() = PolicyName.Text Then Return policy
        Next
        Throw New HttpException(404, "The policy '" & PolicyName.Text & "' was not found.")
    End Function

    Protected Sub Page_Init(sender As Object, e As EventArgs) Handles Me.Init
        AddHandler ToggleDuoSecretKeyButton.Click, AddressOf ToggleDuoSecretKeyButton_Click
        AddHandler SaveButton.Click, AddressOf SaveButton_Click
        AddHandler CancelButton.Click, AddressOf CancelButton_Click
    End Sub

    Protected Sub Page_Load(sender As Object, e As EventArgs) Handles Me.Load
        If Not IsPostBack Then
            PolicyName.Text = Request.QueryString("PolicyName")
            ShowPolicy()
        End If
    End Sub

    ' Fills every field from the stored policy and shows only the section of its verification method.
    Private Sub ShowPolicy()
        Dim policy As DataRow = ReadPolicy()
        For Each column As DataColumn In policy.Table.Columns
            Dim field As Control = FindControl(column.ColumnName)
            If TypeOf field Is TextBox Then CType(field, TextBox).Text = policy(column).ToString()
            If TypeOf field Is RadComboBox Then CType(field, RadComboBox).SelectedValue = policy(column).ToString()
            If TypeOf field Is RadEditor Then CType(field, RadEditor).Content = policy(column).ToString()
        Next
        PolicyNameLabel.Text = PolicyName.Text
        For Each section As HtmlGenericControl In {OneTimeDiv, RadiusDIV, AuthAnvilDIV, DUODIV, EmailPinDIV, PINNumberDiv, GoogleAuthDIV, SecurIDDIV, SafeNetDIV}
            section.Visible = String.Equals(section.ID.Substring(0, section.ID.Length - 3), policy("VerificationMethod").ToString(), StringComparison.OrdinalIgnoreCase)
        Next
    End Sub

    Private Sub SaveButton_Click(sender As Object, e As EventArgs)
        If Not IsValid Then Return
        Dim policy As DataRow = ReadPolicy()
        ' The fields of the sections that are not shown keep their stored values.
        For Each column As DataColumn In policy.Table.Columns
            Dim field As Control = FindControl(column.ColumnName)
            If field Is Nothing OrElse Not field.Visible Then Continue For
            If TypeOf field Is TextBox Then policy(column) = CType(field, TextBox).Text
            If TypeOf field Is RadComboBox Then policy(column) = CType(field, RadComboBox).SelectedValue
            If TypeOf field Is RadEditor Then policy(column) = CType(field, RadEditor).Content
        Next
        policy.Table.DataSet.WriteXml(PoliciesFile)
        ShowPolicy()
    End Sub

    Private Sub CancelButton_Click(sender As Object, e As EventArgs)
        ShowPolicy()
    End Sub

    Private Sub ToggleDuoSecretKeyButton_Click(sender As Object, e As ImageClickEventArgs)
        DuoSecretKey.TextMode = If(DuoSecretKey.TextMode = TextBoxMode.Password, TextBoxMode.SingleLine, TextBoxMode.Password)
    End Sub

    ' A masked box renders no value of its own: give it one, so that its value stays in the form.
    Protected Sub Page_PreRender(sender As Object, e As EventArgs) Handles Me.PreRender
        If DuoSecretKey.TextMode = TextBoxMode.Password Then
            DuoSecretKey.Attributes("value") = DuoSecretKey.Text
        Else
            DuoSecretKey.Attributes.Remove("value")
        End If
    End Sub

End Class
