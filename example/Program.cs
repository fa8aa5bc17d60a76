using System;
using System.IO;
using Culture_Models.Models;

// Reads the experience document named on the command line, prints what it is, and writes it back.
var experience = File.ReadAllText(args[0]).FromJson<BaseExperience>();
var position = experience.GpsData;

Console.WriteLine($"Kind: {experience.GetType().Name}");
Console.WriteLine($"Name: {experience.NameLoc.Get(Language.english)}");
Console.WriteLine(position == null ? "Position: none" : $"Position: {position.Latitude}, {position.Longitude}");
Console.WriteLine($"QR codes: {string.Join(", ", experience.QrCodeTypes)}");
Console.WriteLine(experience.ToJson());
