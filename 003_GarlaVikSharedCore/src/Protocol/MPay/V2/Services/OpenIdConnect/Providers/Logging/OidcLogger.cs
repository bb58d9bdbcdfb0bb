/*
 * Bridges Microsoft.Extensions.Logging into the core's Logger. As a provider it returns itself for
 * every category, and as a logger it writes each formatted entry at trace level, after the prefix
 * given to the constructor.
 */
#region Using Directives

using System;

using Microsoft.Extensions.Logging;

using GarlaVik.Shared.Core.Services.Log;

#endregion

namespace GarlaVik.Shared.Core.Protocol.MPay.V2.Services.OpenIdConnect.Providers.Logging
{
    /// <summary>
    /// Forwards the log of IdentityModel.OidcClient to <see cref="Logger"/>, each line with a prefix.
    /// </summary>
    public class OidcLogger : ILoggerProvider, ILogger
    {
        #region Fields

        private readonly string _prefix;

        #endregion

        #region Constructors

        public OidcLogger(string prefix)
        {
            _prefix = prefix;
        }

        #endregion

        #region Methods

        /// <summary>
        /// One shared instance serves all categories, so category names never appear in the output.
        /// </summary>
        public ILogger CreateLogger(string categoryName) => this;

        public IDisposable? BeginScope<TState>(TState state) where TState : notnull => null;

        public bool IsEnabled(LogLevel logLevel) => logLevel != LogLevel.None;

        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception? exception, Func<TState, Exception?, string> formatter)
        {
            // The level and event id are dropped, so an error entry and a debug entry both become
            // trace lines.
            Logger.Trace($"{_prefix} {formatter(state, exception)}");
        }

        public void Dispose()
        {
        }

        #endregion
    }
}
