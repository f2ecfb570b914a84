/*
 * Both the static and the instance constructor call Sicherheit.Pruefen; only the first call does
 * any work.
 */
using System.Windows;

public partial class App : Application
{
    static App()
    {
        global::ClientFahrschüler.Sicherheit.Pruefen();
    }

    public App()
    {
        global::ClientFahrschüler.Sicherheit.Pruefen();
    }
}
