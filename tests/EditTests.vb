' Tests edit.aspx over HTTP against a running site, checking the returned HTML and, for saves, the
' XML store that the page writes. The shared constructor adds two policies to the store before any
' test runs. Each test starts from Open, which loads the page fresh. PostBack then rebuilds the
' form from that HTML with regular expressions, so it can replay a tab click, a button or an image
' click. Stored reads the file directly, while Field and Shown read the rendered page.
Imports System.Data
Imports System.IO
Imports System.Net
Imports System.Net.Http
Imports System.Text.RegularExpressions
Imports Xunit

' The page's jobs, through the site that "bash site.sh test" serves from a scratch copy of src/.
Public Class EditTests
    ''' <summary>
    ''' Open and PostBack append "edit.aspx" straight onto this value, so it has to end in a slash.
    ''' </summary>
    Private Shared ReadOnly Site As String = Environment.GetEnvironmentVariable("SITE_URL")
    Private Shared ReadOnly PoliciesFile As String = Path.Combine(Environment.GetEnvironmentVariable("SITE_DIR"), "App_Data", "Policies.xml")
    Private ReadOnly Client As New HttpClient()

    ' Beside the shipped Default (OneTime), a Duo policy and an email PIN one whose method is stored in lower case.
    Shared Sub New()
        Dim policies As New DataSet()
        policies.ReadXml(PoliciesFile)
        Dim table As DataTable = policies.Tables("Policy")
        For Each values As String() In {New String() {"Duo", "DUO", "DuoIntegrationKey", "DIKEY", "DuoSecretKey", "s3cret", "DuoAPIHostName", "api.example"},
                                        New String() {"Pin", "emailpin", "DuoSecretKey", "kept", "TempPinCodeLength", "8"}}
            Dim policy As DataRow = table.NewRow()
            ' Each new row starts as a copy of the first row (Default), so every column has a
            ' value and only the listed ones differ. For example, Pin keeps everything from
            ' Default except VerificationMethod "emailpin", DuoSecretKey "kept" and
            ' TempPinCodeLength "8".
            policy.ItemArray = table.Rows(0).ItemArray
            policy("PolicyName") = values(0)
            policy("VerificationMethod") = values(1)
            ' Reads the rest of the array as (column, value) pairs from index 2, so each array
            ' needs an even length.
            For index As Integer = 2 To values.Length - 1 Step 2
                policy(values(index)) = values(index + 1)
            Next
            table.Rows.Add(policy)
        Next
        policies.WriteXml(PoliciesFile)
    End Sub

    Public Sub New()
        ' A browser's user agent, for which the page writes its validators' client script.
        Client.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 (X11; Linux x86_64) AppleWebKit/537.36 (KHTML, like Gecko) Chrome/156.0 Safari/537.36")
    End Sub

    Private Function Open(policyName As String) As String
        ' The name goes into the query unencoded, which works only because every name used here is
        ' a plain word.
        Return Client.GetStringAsync(Site & "edit.aspx?PolicyName=" & policyName).Result
    End Function

    ' Posts the page back as a browser does: every input but the image button, every text area and
    ' drop-down, with the given changes.
    Private Function PostBack(page As String, policyName As String, target As String, argument As String, ParamArray changes As String()) As String
        Dim fields As New Dictionary(Of String, String)
        ' This picks up hidden inputs such as the view state too. Image buttons are skipped
        ' because a browser sends name.x and name.y only for the one that was clicked, so the
        ' tests pass those as changes.
        For Each input As Match In Regex.Matches(page, "<input ([^>]*)>")
            If Not input.Value.Contains("type=""image""") Then fields(Value(input.Value, "name")) = Value(input.Value, "value")
        Next
        ' Expects name as the first attribute and the newline that the stub's RadEditor writes
        ' after the opening tag. HtmlDecode undoes the encoding of the content.
        For Each area As Match In Regex.Matches(page, "<textarea name=""(\w+)""[^>]*>\n(.*?)</textarea>", RegexOptions.Singleline)
            fields(area.Groups(1).Value) = WebUtility.HtmlDecode(area.Groups(2).Value)
        Next
        For Each list As Match In Regex.Matches(page, "<select name=""(\w+)"".*?</select>", RegexOptions.Singleline)
            Dim selected As Match = Regex.Match(list.Value, "value=""(\w+)"" selected")
            ' With no option marked selected, the first option is posted, as a browser does. Only
            ' values made of word characters are matched.
            fields(list.Groups(1).Value) = If(selected.Success, selected, Regex.Match(list.Value, "value=""(\w+)""")).Groups(1).Value
        Next
        ' Naming a control's UniqueID here raises its postback event. A Button also handles the
        ' event this way, so target "SaveButton" runs its validation and then its Click.
        fields("__EVENTTARGET") = target
        fields("__EVENTARGUMENT") = argument
        ' Changes are applied last, so they override the scraped values. They come as (name,
        ' value) pairs.
        For index As Integer = 0 To changes.Length - 1 Step 2
            fields(changes(index)) = changes(index + 1)
        Next
        Dim response As HttpResponseMessage = Client.PostAsync(Site & "edit.aspx?PolicyName=" & policyName, New FormUrlEncodedContent(fields)).Result
        ' Any status other than success throws here, so a policy that is not found fails the
        ' calling test.
        Return response.EnsureSuccessStatusCode().Content.ReadAsStringAsync().Result
    End Function

    Private Shared Function Value(tag As String, attribute As String) As String
        ' The leading space stops the attribute name from matching the end of a longer attribute
        ' name. A tag without the attribute gives an empty string.
        Return WebUtility.HtmlDecode(Regex.Match(tag, " " & attribute & "=""([^""]*)""").Groups(1).Value)
    End Function

    Private Shared Function Stored(policyName As String, field As String) As String
        Dim policies As New DataSet()
        policies.ReadXml(PoliciesFile)
        For Each policy As DataRow In policies.Tables("Policy").Rows
            If policy("PolicyName").ToString() = policyName Then Return policy(field).ToString()
        Next
        Return Nothing
    End Function

    Private Shared Function Field(page As String, id As String) As String
        Return Value(Regex.Match(page, "<input [^>]*id=""" & id & """[^>]*>").Value, "value")
    End Function

    Private Shared Function Shown(page As String, id As String) As Boolean
        ' A div counts as shown unless its opening tag carries display:none, as the stub writes
        ' for unselected page views. A div that is not rendered at all is not shown either.
        Return Regex.IsMatch(page, "<div id=""" & id & """(?![^>]*display:none)[^>]*>")
    End Function

    <Fact>
    Public Sub OpenShowsTheStoredPolicy()
        Dim page As String = Open("Default")
        Assert.Matches("id=""PolicyNameLabel""[^>]*>Default</span>", page)
        Assert.Equal("Default", Field(page, "PolicyName"))
        Assert.Equal("30", Field(page, "TOTPDefaultTimeStep"))
        Assert.Equal("Reminder: please enroll for password reset", Field(page, "EnrollmentSubject2"))
        Assert.Contains("&lt;p&gt;Please enroll for password reset today.&lt;/p&gt;</textarea>", page)
        ' The body is read without a status check because the missing policy answers 404.
        Assert.Contains("The policy &#39;Missing&#39; was not found.", Client.GetAsync(Site & "edit.aspx?PolicyName=Missing").Result.Content.ReadAsStringAsync().Result)
    End Sub

    <Fact>
    Public Sub TheShownSectionIsTheOneOfTheStoredMethod()
        Dim page As String = Open("Pin")
        ' The stored "emailpin" matches EmailPinDIV after its last three characters are cut off,
        ' because the comparison ignores case.
        Assert.Matches("(?s)<div id=""EmailPinDIV"">.*<select name=""TempPinCodeLength"".*?value=""8"" selected", page)
        For Each section As String In {"OneTimeDiv", "RadiusDIV", "AuthAnvilDIV", "DUODIV", "PINNumberDiv", "GoogleAuthDIV", "SecurIDDIV", "SafeNetDIV"}
            ' Sections that are not shown have Visible set to false, so not even their id is
            ' rendered.
            Assert.DoesNotMatch("id=""" & section & """", page)
        Next
    End Sub

    <Fact>
    Public Sub ATabShowsItsPageViewAcrossPostBacks()
        ' Argument "2" selects the third tab and so the third page view. The second postback, with
        ' no target, checks that the selection survives in view state.
        Dim page As String = PostBack(Open("Default"), "Default", "RadTabStrip1", "2")
        page = PostBack(page, "Default", "", "")
        Assert.True(Shown(page, "RadPageView3"))
        Assert.False(Shown(page, "RadPageView1"))
    End Sub

    <Fact>
    Public Sub ToggleUnmasksAndMasksTheDuoSecretKeyKeepingItsValue()
        Dim page As String = Open("Duo")
        Assert.Matches("<input type=""password""[^>]*id=""DuoSecretKey""", page)
        Assert.Equal("s3cret", Field(page, "DuoSecretKey"))
        page = PostBack(page, "Duo", "", "", "ToggleDuoSecretKeyButton.x", "5", "ToggleDuoSecretKeyButton.y", "5")
        Assert.Matches("<input type=""text""[^>]*id=""DuoSecretKey""", page)
        ' A postback in text mode shows that the unmasked value is kept. Masking again then relies
        ' on the page's PreRender to write the value back into the attribute.
        page = PostBack(page, "Duo", "RadTabStrip1", "1")
        Assert.Equal("s3cret", Field(page, "DuoSecretKey"))
        page = PostBack(page, "Duo", "", "", "ToggleDuoSecretKeyButton.x", "5", "ToggleDuoSecretKeyButton.y", "5")
        Assert.Matches("<input type=""password""[^>]*id=""DuoSecretKey""", page)
        Assert.Equal("s3cret", Field(page, "DuoSecretKey"))
    End Sub

    <Fact>
    Public Sub SaveStoresEveryShownFieldAndKeepsTheHiddenSections()
        ' Pin's section is EmailPinDIV, so DuoSecretKey, inside the hidden DUODIV, is skipped and
        ' keeps "kept". The editor's text is posted raw and stored unchanged.
        PostBack(Open("Pin"), "Pin", "SaveButton", "", "TempPinCodeExpires", "9", "EnrollmentSubject3", "New subject",
                 "EnrollmentEmail1", "<p>Dear <b>user</b> &amp; co</p>")
        Assert.Equal("9", Stored("Pin", "TempPinCodeExpires"))
        Assert.Equal("8", Stored("Pin", "TempPinCodeLength"))
        Assert.Equal("New subject", Stored("Pin", "EnrollmentSubject3"))
        Assert.Equal("<p>Dear <b>user</b> &amp; co</p>", Stored("Pin", "EnrollmentEmail1"))
        Assert.Equal("kept", Stored("Pin", "DuoSecretKey"))
    End Sub

    <Fact>
    Public Sub AnEmptyRequiredFieldOrSubjectStoresNothingAndIsNamed()
        ' A failed validator makes IsValid false, and SaveButton_Click returns before writing, so
        ' the changed host name is not stored. The browser user agent makes the page emit the
        ' validator's message in script.
        Dim page As String = PostBack(Open("Duo"), "Duo", "SaveButton", "", "DuoIntegrationKey", "", "DuoAPIHostName", "changed.example")
        Assert.Matches("DuoIntegrationKeyRequired.errormessage = ""Duo Integration Key is required."";\s*DuoIntegrationKeyRequired.isvalid = ""False""", page)
        Assert.Equal("api.example", Stored("Duo", "DuoAPIHostName"))
        PostBack(Open("Duo"), "Duo", "SaveButton", "", "EnrollmentSubject1", "", "DuoAPIHostName", "changed.example")
        Assert.Equal("api.example", Stored("Duo", "DuoAPIHostName"))
    End Sub

    <Fact>
    Public Sub CancelShowsTheStoredPolicyAgain()
        ' Cancel re-reads the store and drops the posted 99.
        Dim page As String = PostBack(Open("Default"), "Default", "CancelButton", "", "TOTPMaxClockDrift", "99")
        Assert.Equal("1", Field(page, "TOTPMaxClockDrift"))
    End Sub
End Class
