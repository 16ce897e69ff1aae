<%-- Stand-in of the SOAP server the finance client talks to: the service entry point. The class is in bin/Server.exe, named with its assembly because ASP.NET under Mono looks bare class names up only in bin/*.dll. --%>
<%@ WebService Language="C#" Class="DormeVan.Server.Service, Server" %>
