// Stub: a small stand-in for the outside configuration library that the repositories import as
// Soltetia.Configuration. It reads the ConnectionStrings section of appsettings.json in the
// program's base directory through Microsoft.Extensions.Configuration.Json.
using System;
using Microsoft.Extensions.Configuration;

namespace Soltetia.Configuration
{
    public static class ConfigurationManager
    {
        /// <summary>
        /// The connection strings by name; a name that is not there gives null.
        /// </summary>
        public static IConfigurationSection ConnectionStrings { get; } = new ConfigurationBuilder()
            .SetBasePath(AppContext.BaseDirectory)
            .AddJsonFile("appsettings.json")
            .Build()
            .GetSection("ConnectionStrings");
    }
}
