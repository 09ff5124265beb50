/*
 * Example: default settings, a new collection run, SetData, and a seller profile read from JSON.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Obsalin;

// Runs the library's main uses in order. It prints the default wait intervals of a new AppSettings
// and opens an AppSession run with them. It then replaces the run's results and logs through
// SetData. Last, it reads a nested seller profile from JSON into OlxUser and prints its fields and
// image URLs.
var cfg = new AppSettings();
Console.WriteLine($"intervals: list {cfg.IntervalListMin}-{cfg.IntervalListMax}, next page {cfg.IntervalNextPageMin}-{cfg.IntervalNextPageMax}, detail {cfg.IntervalDetailMin}-{cfg.IntervalDetailMax}");

var session = new AppSession("run-1", "Cars in Jakarta", cfg);
Console.WriteLine($"{session.Code} {session.Name}: limit {session.TargetLimit}, page {session.Page}, scroll {session.ScrollKe}");
Console.WriteLine($"targets {session.Targets.Count}, results {session.Results.Count}, logs {session.Logs.Count}, insert {session.JmlInsert}, update {session.JmlUpdate}, ignored {session.JmlIgnored}");

// SetData takes the two lists as given, so results go to 2 and logs to 1, and LastUpdate is
// stamped again.
session.SetData(new List<Lead> { new Lead(), new Lead() }, new List<Log> { new Log() });
Console.WriteLine($"after SetData: results {session.Results.Count}, logs {session.Logs.Count}, last update {session.LastUpdate:O}");

var json = @"{""data"": {""id"": 42, ""name"": ""Budi Motor"", ""phone"": ""0812345678"",
  ""images"": [{""id"": 1, ""url"": ""https://img.example/1.jpg""}, {""id"": 2, ""url"": ""https://img.example/2.jpg""}],
  ""showroom_address"": {""city"": ""Bandung"", ""state"": ""Jawa Barat""}}}";
// Default options match keys case-sensitively to the snake_case property names, so the "data",
// "images" and "showroom_address" keys must be spelled exactly like those properties.
var user = JsonSerializer.Deserialize<OlxUser>(json);
// If the JSON had no "data" key, user.data would be null and this line would throw.
Console.WriteLine($"seller {user.data.name}, phone {user.data.phone}, city {user.data.showroom_address.city}");
foreach (var image in user.data.images)
  Console.WriteLine($"image {image.url}");
