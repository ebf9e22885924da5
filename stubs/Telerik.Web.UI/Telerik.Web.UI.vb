' Stand-in for Telerik's UI for ASP.NET AJAX controls: only the classes and members that edit.aspx
' and its code file use, written from those callers. Every postback is a full page postback.
Imports Microsoft.VisualBasic
Imports System.Collections.Generic
Imports System.Collections.Specialized
Imports System.Linq
Imports System.Web.UI
Imports System.Web.UI.WebControls

Namespace Telerik.Web.UI

    Public Class RadCodeBlock
        Inherits Control
    End Class

    ''' <summary>
    ''' This control is empty and registers no scripts. Telerik's RadScriptManager extends ASP.NET's
    ''' ScriptManager.
    ''' </summary>
    Public Class RadScriptManager
        Inherits Control
        Public Property AsyncPostBackTimeout As Integer
    End Class

    <ParseChildren(True)>
    Public Class RadAjaxManager
        Inherits Control
        Public Property AsyncPostBackTimeout As Integer
        Public Shadows Property ApplyStyleSheetSkin As Boolean
        Public ReadOnly Property AjaxSettings As New List(Of AjaxSetting)
    End Class

    <ParseChildren(True)>
    Public Class AjaxSetting
        Public Property AjaxControlID As String
        Public ReadOnly Property UpdatedControls As New List(Of AjaxUpdatedControl)
    End Class

    Public Class AjaxUpdatedControl
        Public Property ControlID As String
        Public Property UpdatePanelRenderMode As String
    End Class

    <ParseChildren(False)>
    Public Class RadAjaxPanel
        Inherits WebControl
        Public Sub New()
            MyBase.New(HtmlTextWriterTag.Div)
        End Sub
    End Class

    ' A link a tab: a click posts back, selects the tab and the page view of the same index.
    Public Class RadTabStrip
        Inherits WebControl
        Implements IPostBackEventHandler

        Public Property MultiPageID As String
        Public ReadOnly Property Tabs As New List(Of RadTab)

        Public Property SelectedIndex As Integer
            Get
                Return CInt(If(ViewState("SelectedIndex"), 0))
            End Get
            Set(value As Integer)
                ViewState("SelectedIndex") = value
            End Set
        End Property

        Public Sub New()
            MyBase.New(HtmlTextWriterTag.Div)
        End Sub

        Public Sub RaisePostBackEvent(eventArgument As String) Implements IPostBackEventHandler.RaisePostBackEvent
            SelectedIndex = Integer.Parse(eventArgument)
        End Sub

        Protected Overrides Sub OnPreRender(e As System.EventArgs)
            MyBase.OnPreRender(e)
            CType(NamingContainer.FindControl(MultiPageID), RadMultiPage).SelectedIndex = SelectedIndex
        End Sub

        ''' <summary>
        ''' In Telerik's RadTabStrip with a MultiPageID, a tab click switches page views in the
        ''' browser, with no postback unless AutoPostBack is set. Here every tab is a postback link.
        ''' </summary>
        Protected Overrides Sub RenderContents(writer As HtmlTextWriter)
            For index As Integer = 0 To Tabs.Count - 1
                writer.AddAttribute(HtmlTextWriterAttribute.Href, Page.ClientScript.GetPostBackClientHyperlink(Me, index.ToString(), True))
                writer.AddStyleAttribute(HtmlTextWriterStyle.Padding, "4px 12px")
                If index = SelectedIndex Then writer.AddStyleAttribute(HtmlTextWriterStyle.FontWeight, "bold")
                writer.RenderBeginTag(HtmlTextWriterTag.A)
                writer.WriteEncodedText(Tabs(index).Text)
                writer.RenderEndTag()
            Next
        End Sub
    End Class

    Public Class RadTab
        Public Property Text As String
        Public Property ApplyStyleSheetSkin As Boolean
    End Class

    <ParseChildren(False)>
    Public Class RadMultiPage
        Inherits WebControl
        Public Property SelectedIndex As Integer
        Public Sub New()
            MyBase.New(HtmlTextWriterTag.Div)
        End Sub
    End Class

    ' The views that are not selected stay in the form, hidden.
    <ParseChildren(False)>
    Public Class RadPageView
        Inherits WebControl

        Public Sub New()
            MyBase.New(HtmlTextWriterTag.Div)
        End Sub

        Protected Overrides Sub AddAttributesToRender(writer As HtmlTextWriter)
            MyBase.AddAttributesToRender(writer)
            Dim multiPage As RadMultiPage = CType(Parent, RadMultiPage)
            If multiPage.Controls.OfType(Of RadPageView)().ToList().IndexOf(Me) <> multiPage.SelectedIndex Then
                writer.AddStyleAttribute(HtmlTextWriterStyle.Display, "none")
            End If
        End Sub
    End Class

    ''' <summary>
    ''' This control renders a plain select element. Telerik's RadComboBox renders its own markup of
    ''' a div with an input box and a drop-down list.
    ''' </summary>
    Public Class RadComboBox
        Inherits WebControl
        Implements IPostBackDataHandler

        Public Property SelectedValue As String
        Public ReadOnly Property Items As New List(Of RadComboBoxItem)

        Public Sub New()
            MyBase.New(HtmlTextWriterTag.Select)
        End Sub

        Protected Overrides Sub AddAttributesToRender(writer As HtmlTextWriter)
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID)
            MyBase.AddAttributesToRender(writer)
        End Sub

        Protected Overrides Sub RenderContents(writer As HtmlTextWriter)
            For Each item As RadComboBoxItem In Items
                writer.AddAttribute(HtmlTextWriterAttribute.Value, item.Value)
                If item.Value = SelectedValue Then writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected")
                writer.RenderBeginTag(HtmlTextWriterTag.Option)
                writer.WriteEncodedText(item.Text)
                writer.RenderEndTag()
            Next
        End Sub

        Public Function LoadPostData(postDataKey As String, postCollection As NameValueCollection) As Boolean Implements IPostBackDataHandler.LoadPostData
            SelectedValue = postCollection(postDataKey)
            Return False
        End Function

        Public Sub RaisePostDataChangedEvent() Implements IPostBackDataHandler.RaisePostDataChangedEvent
        End Sub
    End Class

    Public Class RadComboBoxItem
        Public Property Text As String
        Public Property Value As String
        Public Property ApplyStyleSheetSkin As Boolean
    End Class

    ' Edits its HTML in a text area.
    Public Class RadEditor
        Inherits WebControl
        Implements IPostBackDataHandler

        Public Property Content As String
        Public ReadOnly Property CssFiles As New List(Of EditorCssFile)

        Public Sub New()
            MyBase.New(HtmlTextWriterTag.Textarea)
        End Sub

        Protected Overrides Sub AddAttributesToRender(writer As HtmlTextWriter)
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID)
            MyBase.AddAttributesToRender(writer)
        End Sub

        Protected Overrides Sub RenderContents(writer As HtmlTextWriter)
            writer.Write(ControlChars.Lf)
            writer.WriteEncodedText(Content)
        End Sub

        Public Function LoadPostData(postDataKey As String, postCollection As NameValueCollection) As Boolean Implements IPostBackDataHandler.LoadPostData
            Content = postCollection(postDataKey)
            Return False
        End Function

        Public Sub RaisePostDataChangedEvent() Implements IPostBackDataHandler.RaisePostDataChangedEvent
        End Sub
    End Class

    Public Class EditorCssFile
        Public Property Value As String
    End Class

End Namespace
