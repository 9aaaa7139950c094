[System.Diagnostics.DebuggerNonUserCode]
[System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
internal sealed class Resources2
{
	private static System.Resources.ResourceManager resourceMan;
	private static System.Globalization.CultureInfo resourceCulture;

	internal Resources2()
	{
	}

	internal static System.Resources.ResourceManager GetResourceManager()
	{
		if (object.ReferenceEquals(resourceMan, null))
		{
			System.Resources.ResourceManager temp = new System.Resources.ResourceManager(StringTable.GetString(-680788044), typeof(Resources2).Assembly);
			resourceMan = temp;
		}
		return resourceMan;
	}

	internal static System.Globalization.CultureInfo GetCulture()
	{
		return resourceCulture;
	}

	internal static void SetCulture(System.Globalization.CultureInfo value)
	{
		resourceCulture = value;
	}

	internal static System.Drawing.Icon ToolIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789919), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Icon StatusIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789903), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Icon ConnectIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789943), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Icon AppIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789978), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Icon RefreshIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789960), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Icon SaveIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680790008), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Icon OpenIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789991), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Icon DeleteIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789780), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Icon CopyIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789761), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Icon PasteIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789806), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Icon SearchIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789795), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Icon ExportIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789844), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Icon HelpIcon()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789827), resourceCulture);
		return (System.Drawing.Icon)obj;
	}

	internal static System.Drawing.Bitmap ProgressImage()
	{
		object obj = GetResourceManager().GetObject(StringTable.GetString(-680789870), resourceCulture);
		return (System.Drawing.Bitmap)obj;
	}
}
