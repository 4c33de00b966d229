// Stand-in for the service's REST back end: start with --urls http://127.0.0.1:PORT.
var app = ApiServer.Server.Build(args, out _);
app.Run();
