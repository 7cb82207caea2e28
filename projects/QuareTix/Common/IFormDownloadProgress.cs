using System.ComponentModel;
using System.Net;
using System.Windows.Forms;

namespace QuareTix.Common
{
	// Token: 0x02000035 RID: 53
	public interface IFormDownloadProgress
	{
		// Token: 0x06000240 RID: 576
		void DownloadFileCompleted(object sender, AsyncCompletedEventArgs e);

		// Token: 0x06000241 RID: 577
		void DownloadProgressCallback(object sender, DownloadProgressChangedEventArgs e);

		// Token: 0x06000242 RID: 578
		DialogResult ShowDialog();

		// Token: 0x06000243 RID: 579
		void Hide();

		// Token: 0x06000244 RID: 580
		void Close();

		// Token: 0x17000010 RID: 16
		// (get) Token: 0x06000245 RID: 581
		bool IsCanceled { get; }
	}
}
