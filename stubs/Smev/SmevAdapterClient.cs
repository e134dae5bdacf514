// Stand-in for the SMEV adapter (namespace SMEVAdapter), the gateway to the interagency electronic exchange (СМЭВ),
// which can't be reached here. It keeps each request sent (by kind of information and content) and the answer the
// receiving side puts for it, and answers from them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Profile;

namespace SMEVAdapter
{
    public class SmevMessage
    {
        public string MessageId { get; set; }
        public string Sender { get; set; }
        /// <summary>Вид сведений (пространство имён запроса)</summary>
        public string MessageType { get; set; }
        public string Content { get; set; }
        public DateTime SentAt { get; set; }
        public string Response { get; set; }
        public DateTime? AnsweredAt { get; set; }
    }

    public class SmevAdapterClient
    {
        private static SmevAdapterClient _current;
        private readonly object _sync = new object();
        private readonly List<SmevMessage> _messages;

        public static SmevAdapterClient Current
        {
            get => _current ?? (_current = new SmevAdapterClient(SmevProfile.StoreFile));
            set => _current = value;
        }

        public SmevAdapterClient(string storeFile)
        {
            StoreFile = storeFile;
            _messages = storeFile != null && File.Exists(storeFile)
                ? JsonConvert.DeserializeObject<List<SmevMessage>>(File.ReadAllText(storeFile)) ?? new List<SmevMessage>()
                : new List<SmevMessage>();
        }

        public string StoreFile { get; }

        /// <summary>Отправка запроса; возвращает идентификатор сообщения</summary>
        public string Send(string messageType, string content)
        {
            var message = new SmevMessage
            {
                MessageId = Guid.NewGuid().ToString(),
                Sender = SmevProfile.SenderMnemonic,
                MessageType = messageType,
                Content = content,
                SentAt = DateTime.Now
            };
            lock (_sync)
            {
                _messages.Add(message);
                Persist();
            }
            return message.MessageId;
        }

        /// <summary>Запросы данного вида, ещё не получившие ответа (для принимающей стороны)</summary>
        public List<SmevMessage> GetPendingRequests(string messageType)
        {
            lock (_sync)
                return _messages.Where(m => m.MessageType == messageType && m.Response == null).Select(Copy).ToList();
        }

        /// <summary>Ответ принимающей стороны на запрос</summary>
        public void Answer(string messageId, string response)
        {
            lock (_sync)
            {
                var message = _messages.FirstOrDefault(m => m.MessageId == messageId)
                    ?? throw new ArgumentException("Сообщение " + messageId + " в СМЭВ не отправлялось");
                message.Response = response;
                message.AnsweredAt = DateTime.Now;
                Persist();
            }
        }

        /// <summary>Ответ на запрос; null — ответа ещё нет</summary>
        public string GetResponse(string messageId)
        {
            lock (_sync)
                return _messages.FirstOrDefault(m => m.MessageId == messageId)?.Response;
        }

        private void Persist()
        {
            if (StoreFile == null)
                return;
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(StoreFile)));
            File.WriteAllText(StoreFile, JsonConvert.SerializeObject(_messages, Formatting.Indented));
        }

        private static SmevMessage Copy(SmevMessage m) => JsonConvert.DeserializeObject<SmevMessage>(JsonConvert.SerializeObject(m));
    }
}
