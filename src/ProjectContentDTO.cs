/*
 * Holds a project's files as raw bytes: a manifest plus one entry per card type, each with a file
 * and a settings file. LastModified stamps the whole set.
 */
using System;
using System.Collections.Generic;

namespace ZalvaZo.Cloud.Protocol
{
	public class ProjectContentDTO
	{
		public DateTime LastModified { get; set; }

		public byte[] ManifestContent { get; set; }

		public List<ProjectCardDTO> Cards { get; set; }
	}

	public class ProjectCardDTO
	{
		public string CardType { get; set; }

		public string FileName { get; set; }

		public byte[] FileContent { get; set; }

		public byte[] SettingsFileContent { get; set; }
	}
}
