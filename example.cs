// Registers the sink and logs one event of each kind; the host's stand-in log prints what reached it.
#:project src/Plugin.Extension.csproj
using System;
using Plugin.Extension;
using Serilog;

using var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
logger.Information("Order {Number} paid", 42);
logger.Warning("Printer {Name} is offline", "Kitchen");
logger.Error(new InvalidOperationException("Terminal not found"), "Payment {Number} failed", 43);
logger.Error("Order {Number} was not saved", 44);
