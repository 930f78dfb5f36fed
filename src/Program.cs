/*
 * Times two identical loops that each add up characters of a fixed 23-character string ten million
 * times, prints each sum with its elapsed milliseconds from its own stopwatch, then waits for a
 * key press.
 */
using System;
using System.Diagnostics;

interface IUpdatable { void Update(); }
struct IntHolder : IUpdatable
{
    public int Value;
    public IntHolder(int value) { Value = value; }
    public void Update() { Value = 5; }
}

public class Program
{
    static void Func(IUpdatable i)
    {
        i.Update();
    }

    static void Test()
    {
        int iterations = 10000000;
        string str;

        Stopwatch sw = Stopwatch.StartNew();
        int sum = 0;
        for (int i = 0; i < iterations; i++)
        {
            str = "12345678qwertyuioasdfgh";
            // The modulo keeps the index within the string's 23 characters, so the index cycles 0
            // to 22; for example, i = 24 reads index 1.
            sum += str[i % 23];
        }
        sw.Stop();
        Console.WriteLine("Sum: {0}, Time: {1} ms", sum, sw.ElapsedMilliseconds);

        Stopwatch sw2 = Stopwatch.StartNew();
        int sum2 = 0;
        for (int i = 0; i < iterations; i++)
        {
            str = "12345678qwertyuioasdfgh";
            sum2 += str[i % 23];
        }
        Console.WriteLine("Sum: {0}, Time: {1} ms", sum2, sw2.ElapsedMilliseconds);

        // Blocks until a key is pressed before Test returns.
        Console.ReadKey();
    }

    public static void Main()
    {
        Test();
    }
}
