/*
 * Builds a Serilog logger that writes through IikoSink, then logs an information, a warning and an
 * error carrying an exception.
 */
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
logger.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("Order queue is slow");
logger.Error(new InvalidOperationException("Printer offline"), "Receipt not printed");
