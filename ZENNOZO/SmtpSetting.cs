/*
 * Holds SMTP connection settings (server, authentication flag, user, sender address, password) as
 * plain get/set properties with no validation or behavior of their own.
 */
namespace ZENNOZO
{
    /// <summary>
    /// SMTP設定クラス
    /// </summary>
    public class SmtpSetting
    {
        //SMTPサーバ
        private string _server;
        /// <summary>
        /// SMTPサーバ
        /// </summary>
        public string Server
        {
            // Returns whatever was last assigned, or null until set, since nothing initializes the
            // field.
            get { return this._server; }
            set { this._server = value; }
        }

        //認証フラグ
        private bool _authentication;
        /// <summary>
        /// 認証
        /// </summary>
        public bool Authentication
        {
            // Defaults to false until set; this class never checks User or Password against the
            // flag.
            get { return this._authentication; }
            set { this._authentication = value; }
        }

        //認証処理に使用する認証ユーザ
        private string _user;
        /// <summary>
        /// ユーザ
        /// </summary>
        public string User
        {
            get { return this._user; }
            set { this._user = value; }
        }

        //送信元メールアドレス
        private string _sender;
        /// <summary>
        /// 送信元AD
        /// </summary>
        public string Sender
        {
            // Stored unchanged; no address format check happens here.
            get { return this._sender; }
            set { this._sender = value; }
        }

        //認証のパスワード
        private string _password;
        /// <summary>
        /// パスワード
        /// </summary>
        public string Password
        {
            get { return this._password; }
            // Kept exactly as given, including null or empty values.
            set { this._password = value; }
        }
    }
}
