// Stand-in for the UC session check service: answers "0|uid" for a sid that the UC SDK
// stand-in issued, "1|" otherwise.
using System;
using System.Net;
using System.Text;
using System.Threading;

public class UCSessionServer : IDisposable
{
    private readonly HttpListener listener = new HttpListener();

    public UCSessionServer(int port)
    {
        listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
    }

    public void Start()
    {
        listener.Start();
        Thread thread = new Thread(Serve);
        thread.IsBackground = true;
        thread.Start();
    }

    public void Dispose()
    {
        listener.Close();
    }

    private void Serve()
    {
        while (true)
        {
            HttpListenerContext context;
            try
            {
                context = listener.GetContext();
            }
            catch (Exception)
            {
                return;
            }
            string uid = UCGameSdk.UidOfSid(context.Request.QueryString["sid"]);
            string answer = uid != null ? "0|" + uid : "1|";
            byte[] bytes = Encoding.UTF8.GetBytes(answer);
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }
    }
}
