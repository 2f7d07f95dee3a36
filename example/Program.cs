// Does the host's part: a logger with the sink writes a few events, which show in the stand-in's log.
using System;
using Plugin.Extension;
using Serilog;

using var log = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
log.Information("Order {Number} opened", 42);
log.Warning("Printer {Name} is offline", "Kitchen");
log.Error(new InvalidOperationException("Card declined"), "Payment failed");
