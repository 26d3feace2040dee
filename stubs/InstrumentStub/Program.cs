// Stand-in for the IM2730 measuring instrument, for running and testing the program without the
// device: listens on 127.0.0.1 at the port given (args[0], default 5025) until Enter or end of input.
using System;

namespace InstrumentStub
{
    static class Program
    {
        static void Main(string[] args)
        {
            Instrument instrument = new Instrument();
            int port = instrument.Start(args.Length > 0 ? int.Parse(args[0]) : 5025);
            Console.WriteLine("IM2730 stand-in listening on 127.0.0.1:" + port);
            Console.ReadLine();
            instrument.Stop();
        }
    }
}
