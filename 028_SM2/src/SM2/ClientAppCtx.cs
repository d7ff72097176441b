// ClientAppCtx is the older name of the client context (CommonsUI.API.IClientCtx) that the pages take in OnActivated.
global using ClientAppCtx = CommonsUI.API.IClientCtx;
