<%@ WebService Language="C#" Class="StubService.Service1, StubService" %>
