// ClientAppCtx is the older name of the client context (CommonsUI.API.IClientCtx) that the pages take in OnActivated.
global using ClientAppCtx = CommonsUI.API.IClientCtx;
// Pages write ioc.Bootstrapper and Connection.ConnectionFactory for the business layer's SM2.BIZ.ioc and SM2.BIZ.Connection.
global using ioc = SM2.BIZ.ioc;
global using Connection = SM2.BIZ.Connection;
