Imports System.Web.UI

' Mono's Control has no ValidateRequestMode property for a page directive to set: a page declares it by
' inheriting this class and naming it as its CodeFileBaseClass, so that the parser finds it there.
' Request validation itself is turned off in web.config.
Public Class ValidateRequestModePage
    Inherits Page

    Public Property ValidateRequestMode As ValidateRequestMode
End Class
