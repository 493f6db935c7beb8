// Plain stand-in for the game's server: answers from the folder that the setting GAME_SERVER names.
using System;
using System.IO;
using Newtonsoft.Json;
using RSG;
using UnityEngine;

namespace AlreNor.Services
{
    public static class GameServer
    {
        public static IPromise<T> Get<T>(string path)
        {
            var file = Path.Combine(Environment.GetEnvironmentVariable("GAME_SERVER") ?? "", path);
            return !File.Exists(file) ? new Promise<T>(default, new FileNotFoundException(file))
                : new Promise<T>(typeof(T) == typeof(Sprite) ? (T)(object)new Sprite() : JsonConvert.DeserializeObject<T>(File.ReadAllText(file)));
        }
    }
}
