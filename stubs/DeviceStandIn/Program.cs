// Stand-in for the devices of a race, which can't be had here: the GSM modems on the control room's COM ports (played
// on pseudo-terminals made by socat) and the GPS units in the vehicles (GPRS clients of the program's server, SMS
// correspondents of the stand-in modems, or a unit on a serial cable). Runs until it is killed.
//
//   mono DeviceStandIn.exe [--db <MySQL connection string>] [--gprs <ip>:<port>] [--intervalo <seconds>]
//       [--modem <pty path> <IMEI>]... [--unidade <UnitID> <route file> [gprs|sms|nenhum]]...
//       [--cabo <pty path> <UnitID> <route file>] [--alerta <UnitID> <code> <seconds>]...
//
// The units must exist in the database (safety_box.unit_id); their protocol's commands and alerts and their SIM
// numbers are read from it. The program opens a modem's pty path as the modem's COM port; under Mono it needs the
// shim built next to this program (LD_PRELOAD=<repo>/stubs/DeviceStandIn/bin/libptyshim.so).
using System;
using System.Collections.Generic;
using System.Threading;

namespace DeviceStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string db = "Server=127.0.0.1;Database=cynotro;User ID=cynotro;Password=cynotro";
            string servidor = "127.0.0.1";
            int porta = 0, intervalo = 10;
            List<string[]> modems = new List<string[]>(), unidades = new List<string[]>(), alertas = new List<string[]>();
            string[] cabo = null;
            try
            {
                for (int i = 0; i < args.Length; i++)
                    switch (args[i])
                    {
                        case "--db": db = args[++i]; break;
                        case "--gprs":
                            string[] g = args[++i].Split(':');
                            servidor = g[0];
                            porta = int.Parse(g[1]);
                            break;
                        case "--intervalo": intervalo = int.Parse(args[++i]); break;
                        case "--modem": modems.Add(new string[] { args[++i], args[++i] }); break;
                        case "--unidade":
                            string id = args[++i], rota = args[++i];
                            string modo = i + 1 < args.Length && !args[i + 1].StartsWith("--") ? args[++i] : "gprs";
                            unidades.Add(new string[] { id, rota, modo });
                            break;
                        case "--cabo": cabo = new string[] { args[++i], args[++i], args[++i] }; break;
                        case "--alerta": alertas.Add(new string[] { args[++i], args[++i], args[++i] }); break;
                        default: throw new ArgumentException("Unknown option " + args[i]);
                    }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                Console.Error.WriteLine("Usage: DeviceStandIn.exe [--db <conn>] [--gprs ip:port] [--intervalo s] [--modem pty IMEI]... " +
                    "[--unidade UnitID route [gprs|sms|nenhum]]... [--cabo pty UnitID route] [--alerta UnitID code seconds]...");
                return 2;
            }

            List<UnidadeGPS> lista = new List<UnidadeGPS>();
            List<ModemGSM> listaModems = new List<ModemGSM>();
            foreach (string[] u in unidades)
                lista.Add(new UnidadeGPS(u[0], Rota.Ler(u[1]), Definicoes.Ler(db, u[0]), intervalo));
            foreach (string[] m in modems)
            {
                ModemGSM modem = new ModemGSM(m[0], m[1], lista);
                modem.Iniciar();
                listaModems.Add(modem);
            }
            foreach (string[] a in alertas)
                lista.Find(u => u.UnitID == a[0]).AgendarAlerta(a[1], int.Parse(a[2]));
            for (int i = 0; i < unidades.Count; i++)
            {
                if (unidades[i][2] == "gprs")
                    lista[i].LigarGPRS(servidor, porta);
                else if (unidades[i][2] == "sms" && listaModems.Count > 0)
                    lista[i].LigarSMS(listaModems[0]);
            }
            if (cabo != null)
                new UnidadeGPS(cabo[1], Rota.Ler(cabo[2]), Definicoes.Ler(db, cabo[1]), intervalo).LigarCabo(cabo[0]);
            Console.WriteLine("Device stand-in running: {0} modem(s), {1} unit(s){2}.", listaModems.Count, lista.Count, cabo != null ? ", a cable" : "");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
