using System;
using Rockey2Class;

class Program
{
    static void Main()
    {
        var rockey = new Rockey2();
        int count = rockey.RY2_Find();
        if (count <= 0)
            Console.WriteLine("No Rockey2 dongle found.");
        for (int i = 1; i <= count; i++)
        {
            int handle = rockey.RY2_Open(i, 0, out uint hid);
            Console.WriteLine("Dongle {0}: version {1}, hardware id {2:X8}", i, rockey.RY2_GetVersion(handle), hid);
            rockey.RY2_Close(handle);
        }
    }
}
