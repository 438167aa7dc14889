using System;
using ePractice.Resources;

// Prints each message name given on the command line with its text, looked up as the properties do.
foreach (string name in args) {
    Console.WriteLine($"{name}: {CommonResStrings.ResourceManager.GetString(name, CommonResStrings.Culture)}");
}
