/*
 * Carries contest messages over TCP: startThread binds a listener to the given address and port
 * and runs a background thread that accepts connections, reads each one until the sender closes
 * it, decodes the bytes with the system default encoding and passes the text to the stored
 * callback. postMsg connects to the server, writes a JSON string in that same encoding and closes
 * the connection, returning false if any step throws. GetIP lists the host's addresses that are
 * written in dotted IPv4 form.
 */
using System;
using System.Collections;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Newtonsoft.Json;

namespace pellazo
{
    class Network
    {
        public TcpListener tcpListener;
        //定义回调函数接口
        //要求回调函数的参数为字符串
        public delegate void CallBack(string message);
        //用于保存传进来的回调函数
        public CallBack callBack;
        //用于监听端口的线程
        public Thread thread;

        public ArrayList GetIP()
        {
            string hn = Dns.GetHostName();
            IPAddress[] ip = Dns.GetHostAddresses(hn);
            ArrayList IP = new ArrayList();
            foreach (IPAddress item in ip)
            {
                Match m = Regex.Match(item.ToString(), @"^((25[0-5]|2[0-4][0-9]|1[0-9][0-9]|[1-9]?[0-9])\.){1,3}(25[0-5]|2[0-4][0-9]|1[0-9][0-9]|[1-9]?[0-9])?$");
                if (m.ToString().Length > 0)
                {
                    IP.Add(item.ToString());
                }
            }
            return IP;
        }

        //传入回调函数和要监听的端口，开启一个线程监听
        public TcpListener startThread(string client_ip, string client_port, CallBack callBack)
        {
            this.callBack = callBack;
            IPAddress localAddr = IPAddress.Parse(client_ip);
            // The port text passes through decimal before the int cast, so "8080" becomes 8080.
            this.tcpListener = new TcpListener(localAddr, (int)Convert.ToDecimal(client_port));
            this.thread = new Thread(runThread);
            // As a background thread it does not keep the process alive once the form exits.
            this.thread.IsBackground = true;
            //先开始监听再返回，以免回复先于监听到达；端口被占用或地址不是本机时提示
            try
            {
                this.tcpListener.Start();
            }
            catch (SocketException e)
            {
                MessageBox.Show("本机端口监听失败：" + e.Message, "提示");
                return null;
            }
            this.thread.Start();
            return null;
        }

        //接受消息
        private void runThread()
        {
            // Accepts connections one after another for as long as the process runs; an exception
            // in one connection is swallowed and the next accept begins.
            while (true)
            {
                try
                {
                    Control.CheckForIllegalCrossThreadCalls = false;
                    //阻塞，等待连接
                    TcpClient tcpClient = this.tcpListener.AcceptTcpClient();
                    //获取发送端消息流
                    NetworkStream netStream = tcpClient.GetStream();
                    //将消息流读到内存中
                    byte[] bytes = new byte[102400];
                    int count = 0, read;
                    // Reading stops when the sender closes its side and Read returns 0, so each
                    // message is one whole connection.
                    while ((read = netStream.Read(bytes, count, bytes.Length - count)) > 0)
                    {
                        count += read;
                    }
                    //转化为字符串
                    string data = Encoding.Default.GetString(bytes, 0, count);
                    //关闭
                    netStream.Close();
                    tcpClient.Close();
                    //通过回调函数传出消息
                    this.callBack(data);
                }
                catch { }
            }
        }

        //发送信息，发送失败时返回false
        public bool postMsg(string server_ip, string server_port, string json)
        {
            // A refused connection, an unparsable port or a failed write all reach the catch and
            // return false.
            try
            {
                //向服务者发送
                TcpClient tcpClient = new TcpClient(server_ip, int.Parse(server_port));
                //获得消息流
                NetworkStream netStream = tcpClient.GetStream();
                //消息传输为字节
                var bytes = Encoding.Default.GetBytes(json);
                //写入消息
                netStream.Write(bytes, 0, bytes.Length);
                //关闭
                netStream.Close();
                tcpClient.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
