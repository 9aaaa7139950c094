using System;
using System.Collections;
using System.Runtime.Serialization;
using System.Text;

namespace NNTPEmailsGrabber {
	[Serializable]
	public class NewsGroups : IEnumerable, ISerializable {
		private ArrayList list = new ArrayList();
		public NewsGroups() {
		}
		public NewsGroups(SerializationInfo info, StreamingContext ctxt) {
			list = (ArrayList)(info.GetValue(StringTable.GetString(-680789606), typeof(ArrayList)));
		}
		public void GetObjectData(SerializationInfo info, StreamingContext ctxt) {
			info.AddValue(StringTable.GetString(-680789606), list, typeof(ArrayList));
		}
		public void Add(EmailRecord obj) {
			this.list.Add(obj);
		}
		public bool Contains(string groupName) {
			foreach (EmailRecord group in list) {
				if (group.GroupName == groupName) {
					return true;
				}
			}
			return false;
		}
		public void Remove(Guid uuid) {
			foreach (EmailRecord group in list) {
				if (group.Id == uuid) {
					list.Remove(group);
					break;
				}
			}
		}
		public int Count {
			get {
				return this.list.Count;
			}
		}
		public EmailRecord this[int index] {
			get {
				return (EmailRecord)this.list[index];
			}
		}
		public void Clear() {
			this.list.Clear();
		}
		public IEnumerator GetEnumerator() {
			return this.list.GetEnumerator();
		}
	}
}
