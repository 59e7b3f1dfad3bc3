namespace GoalDescriptorAnalyzer;

public class MainWindow : System.Windows.Window, System.Windows.Markup.IComponentConnector
{
	internal System.Windows.Controls.Button openPet;
	internal System.Windows.Controls.Label petName;
	internal System.Windows.Controls.Label breed;
	internal System.Windows.Controls.Label _11;
	internal System.Windows.Controls.Label _12;
	internal System.Windows.Controls.Label _21;
	internal System.Windows.Controls.Label _22;
	internal System.Windows.Controls.Label _31;
	internal System.Windows.Controls.Label _32;
	internal System.Windows.Controls.Label _41;
	internal System.Windows.Controls.Label _42;
	internal System.Windows.Controls.Label _51;
	internal System.Windows.Controls.Label _52;
	internal System.Windows.Controls.Label _61;
	internal System.Windows.Controls.Label _62;
	internal System.Windows.Controls.Label _71;
	internal System.Windows.Controls.Label _72;
	internal System.Windows.Controls.Label _81;
	internal System.Windows.Controls.Label _82;
	internal System.Windows.Controls.Label _91;
	internal System.Windows.Controls.Label _92;
	internal System.Windows.Controls.Label _101;
	internal System.Windows.Controls.Label _102;
	internal System.Windows.Controls.Label _111;
	internal System.Windows.Controls.Label _112;
	internal System.Windows.Controls.Label _121;
	internal System.Windows.Controls.Label _122;
	internal System.Windows.Controls.Label _131;
	internal System.Windows.Controls.Label _132;
	internal System.Windows.Controls.Label _141;
	internal System.Windows.Controls.Label _142;
	internal System.Windows.Controls.Label _151;
	internal System.Windows.Controls.Label _152;
	internal System.Windows.Controls.Label _161;
	internal System.Windows.Controls.Label _162;
	internal System.Windows.Controls.Label _171;
	internal System.Windows.Controls.Label _172;
	internal System.Windows.Controls.Label _181;
	internal System.Windows.Controls.Label _182;
	internal System.Windows.Controls.Label _191;
	internal System.Windows.Controls.Label _192;
	internal System.Windows.Controls.Label _201;
	internal System.Windows.Controls.Label _202;
	internal System.Windows.Controls.Label _211;
	internal System.Windows.Controls.Label _212;
	internal System.Windows.Controls.Label _221;
	internal System.Windows.Controls.Label _222;
	internal System.Windows.Controls.Label lively;
	internal System.Windows.Controls.Label playful;
	internal System.Windows.Controls.Label independent;
	internal System.Windows.Controls.Label confident;
	internal System.Windows.Controls.Label naughty;
	internal System.Windows.Controls.Label acrobat;
	internal System.Windows.Controls.Label patient;
	internal System.Windows.Controls.Label kind;
	internal System.Windows.Controls.Label nurture;
	internal System.Windows.Controls.Label finicky;
	internal System.Windows.Controls.Label intelligent;
	internal System.Windows.Controls.Label messy;
	internal System.Windows.Controls.Label quirky;
	internal System.Windows.Controls.Label insanity;
	internal System.Windows.Controls.Label constitution;
	internal System.Windows.Controls.Label metabolism;
	internal System.Windows.Controls.Label doggy;
	internal System.Windows.Controls.Label lovedestiny;
	internal System.Windows.Controls.Label fertility;
	internal System.Windows.Controls.Label loveloyalty;
	internal System.Windows.Controls.Label SEX;
	internal System.Windows.Controls.Label offspringsex;
	private bool _contentLoaded;
	public MainWindow()
	{
		InitializeComponent();
	}

	void OpenPet_Click(object sender, System.Windows.RoutedEventArgs e)
	{
		var dlg = new Microsoft.Win32.OpenFileDialog();
		dlg.Multiselect = false;
		dlg.Filter = "Pet file | *.pet";
		dlg.DefaultExt = ".pet";
		var result = dlg.ShowDialog();
		if (result == true)
		{
			string[] petBreeds =
			{
				 "B+W Shorthair", "Calico", "Orange Shorthair", "Persian", "Siamese",
					"Maine Coon", "Tabby", "Chinchilla Persian", "Alley Cat", "Russian Blue",
					"Bulldog", "Chihuahua", "Great Dane", "Mutt", "Scottie",
					"Dalmatian", "Poodle", "Sheepdog", "Dachshund", "Labrador",
					"Pig", "Bunny", "Japanese Bobtail", "Scottish Fold", "Unknown",
					"Jack Russel", "Golden Retriever", "Papillon", "Honey Bear", "Egyptian Mau",
					"Desert Lynx", "German Shepherd", "Pug"
			};
			byte[] arraySearch =
			{
					255,255,255,255,0,0,0,0,1,100,0,0,0,1,0,
					255,255,255,255,0,0,0,0,1,100,0,0,0,1,0,
					255,255,255,255,0,0,0,0,1,100,0,0,0,1,0,
					255,255,255,255,0,0,0,0,1,100,0,0,0,1,0,
					255,255,255,255,0,0,0,0,1,100,0,0,0,1,0,
					255,255,255,255,0,0,0,0,1,100,0,0,0,1,0
			};
			string petNameGet = System.IO.Path.GetFileName(dlg.FileName);
			var petType = 0;
			try
			{
				using (System.IO.BinaryReader pet = new System.IO.BinaryReader(System.IO.File.Open(dlg.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read)))
				{
					petName.Content = petNameGet;
					if (sniff(pet, arraySearch, 1) == -1)
					{
						System.Windows.MessageBox.Show("Can't find genome!", "Error");
						pet.Close();
						return;
					}

					pet.BaseStream.Seek(878, System.IO.SeekOrigin.Current);
					petType = pet.ReadUInt16();
					if (petType > 1032)
						petType = 1024;

					petType -= 1000;
					breed.Content = petBreeds[petType];
					pet.BaseStream.Seek(2658, System.IO.SeekOrigin.Current);
					byte allele = pet.ReadByte();
					_11.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_12.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_21.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_22.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_31.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_32.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_41.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_42.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_51.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_52.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_61.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_62.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_71.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_72.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_81.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_82.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_91.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_92.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_101.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_102.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_111.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_112.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_121.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_122.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_131.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_132.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_141.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_142.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_151.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_152.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_161.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_162.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_171.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_172.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_181.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_182.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_191.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_192.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_201.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_202.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_211.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_212.Content = allele;
					pet.BaseStream.Seek(18, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_221.Content = allele;
					pet.BaseStream.Seek(3, System.IO.SeekOrigin.Current);
					allele = pet.ReadByte();
					_222.Content = allele;
					pet.Close();
				}
			}
			catch (System.Exception e1)
			{
				System.Windows.MessageBox.Show(e1.Message, "Error");
			}
		}
	}

	long sniff(System.IO.BinaryReader pet, byte[] arraySearch, int instanceSearch)
	{
		int curInstance = 0;
		long petLength = pet.BaseStream.Length;
		petLength -= 1;
		int arrayPositionProgress = 0;
		for (long i = 0; i <= petLength; i++)
		{
			if (pet.ReadByte() == arraySearch[arrayPositionProgress])
			{
				arrayPositionProgress++;
			}
			else
			{
				pet.BaseStream.Seek(-arrayPositionProgress, System.IO.SeekOrigin.Current);
				i -= arrayPositionProgress;
				arrayPositionProgress = 0;
			}

			if (arrayPositionProgress == arraySearch.Length)
			{
				curInstance++;
				arrayPositionProgress = 0;
				if (curInstance == instanceSearch)
				{
					return i + 1;
				}
			}
		}

		return -1;
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
	public void InitializeComponent()
	{
		if (_contentLoaded)
		{
			return;
		}

		_contentLoaded = true;
		System.Uri resourceLocater = new System.Uri("/GoalDescriptorAnalyzer;component/mainwindow.xaml", System.UriKind.Relative);
		System.Windows.Application.LoadComponent(this, resourceLocater);
	}

	[System.Diagnostics.DebuggerNonUserCodeAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
	void System.Windows.Markup.IComponentConnector.Connect(int connectionId, object target)
	{
		switch (connectionId)
		{
			case 1:
				this.openPet = ((System.Windows.Controls.Button)(target));
				this.openPet.Click += new System.Windows.RoutedEventHandler(this.OpenPet_Click);
				return;
			case 2:
				this.petName = ((System.Windows.Controls.Label)(target));
				return;
			case 3:
				this.breed = ((System.Windows.Controls.Label)(target));
				return;
			case 4:
				this._11 = ((System.Windows.Controls.Label)(target));
				return;
			case 5:
				this._12 = ((System.Windows.Controls.Label)(target));
				return;
			case 6:
				this._21 = ((System.Windows.Controls.Label)(target));
				return;
			case 7:
				this._22 = ((System.Windows.Controls.Label)(target));
				return;
			case 8:
				this._31 = ((System.Windows.Controls.Label)(target));
				return;
			case 9:
				this._32 = ((System.Windows.Controls.Label)(target));
				return;
			case 10:
				this._41 = ((System.Windows.Controls.Label)(target));
				return;
			case 11:
				this._42 = ((System.Windows.Controls.Label)(target));
				return;
			case 12:
				this._51 = ((System.Windows.Controls.Label)(target));
				return;
			case 13:
				this._52 = ((System.Windows.Controls.Label)(target));
				return;
			case 14:
				this._61 = ((System.Windows.Controls.Label)(target));
				return;
			case 15:
				this._62 = ((System.Windows.Controls.Label)(target));
				return;
			case 16:
				this._71 = ((System.Windows.Controls.Label)(target));
				return;
			case 17:
				this._72 = ((System.Windows.Controls.Label)(target));
				return;
			case 18:
				this._81 = ((System.Windows.Controls.Label)(target));
				return;
			case 19:
				this._82 = ((System.Windows.Controls.Label)(target));
				return;
			case 20:
				this._91 = ((System.Windows.Controls.Label)(target));
				return;
			case 21:
				this._92 = ((System.Windows.Controls.Label)(target));
				return;
			case 22:
				this._101 = ((System.Windows.Controls.Label)(target));
				return;
			case 23:
				this._102 = ((System.Windows.Controls.Label)(target));
				return;
			case 24:
				this._111 = ((System.Windows.Controls.Label)(target));
				return;
			case 25:
				this._112 = ((System.Windows.Controls.Label)(target));
				return;
			case 26:
				this._121 = ((System.Windows.Controls.Label)(target));
				return;
			case 27:
				this._122 = ((System.Windows.Controls.Label)(target));
				return;
			case 28:
				this._131 = ((System.Windows.Controls.Label)(target));
				return;
			case 29:
				this._132 = ((System.Windows.Controls.Label)(target));
				return;
			case 30:
				this._141 = ((System.Windows.Controls.Label)(target));
				return;
			case 31:
				this._142 = ((System.Windows.Controls.Label)(target));
				return;
			case 32:
				this._151 = ((System.Windows.Controls.Label)(target));
				return;
			case 33:
				this._152 = ((System.Windows.Controls.Label)(target));
				return;
			case 34:
				this._161 = ((System.Windows.Controls.Label)(target));
				return;
			case 35:
				this._162 = ((System.Windows.Controls.Label)(target));
				return;
			case 36:
				this._171 = ((System.Windows.Controls.Label)(target));
				return;
			case 37:
				this._172 = ((System.Windows.Controls.Label)(target));
				return;
			case 38:
				this._181 = ((System.Windows.Controls.Label)(target));
				return;
			case 39:
				this._182 = ((System.Windows.Controls.Label)(target));
				return;
			case 40:
				this._191 = ((System.Windows.Controls.Label)(target));
				return;
			case 41:
				this._192 = ((System.Windows.Controls.Label)(target));
				return;
			case 42:
				this._201 = ((System.Windows.Controls.Label)(target));
				return;
			case 43:
				this._202 = ((System.Windows.Controls.Label)(target));
				return;
			case 44:
				this._211 = ((System.Windows.Controls.Label)(target));
				return;
			case 45:
				this._212 = ((System.Windows.Controls.Label)(target));
				return;
			case 46:
				this._221 = ((System.Windows.Controls.Label)(target));
				return;
			case 47:
				this._222 = ((System.Windows.Controls.Label)(target));
				return;
			case 48:
				this.lively = ((System.Windows.Controls.Label)(target));
				return;
			case 49:
				this.playful = ((System.Windows.Controls.Label)(target));
				return;
			case 50:
				this.independent = ((System.Windows.Controls.Label)(target));
				return;
			case 51:
				this.confident = ((System.Windows.Controls.Label)(target));
				return;
			case 52:
				this.naughty = ((System.Windows.Controls.Label)(target));
				return;
			case 53:
				this.acrobat = ((System.Windows.Controls.Label)(target));
				return;
			case 54:
				this.patient = ((System.Windows.Controls.Label)(target));
				return;
			case 55:
				this.kind = ((System.Windows.Controls.Label)(target));
				return;
			case 56:
				this.nurture = ((System.Windows.Controls.Label)(target));
				return;
			case 57:
				this.finicky = ((System.Windows.Controls.Label)(target));
				return;
			case 58:
				this.intelligent = ((System.Windows.Controls.Label)(target));
				return;
			case 59:
				this.messy = ((System.Windows.Controls.Label)(target));
				return;
			case 60:
				this.quirky = ((System.Windows.Controls.Label)(target));
				return;
			case 61:
				this.insanity = ((System.Windows.Controls.Label)(target));
				return;
			case 62:
				this.constitution = ((System.Windows.Controls.Label)(target));
				return;
			case 63:
				this.metabolism = ((System.Windows.Controls.Label)(target));
				return;
			case 64:
				this.doggy = ((System.Windows.Controls.Label)(target));
				return;
			case 65:
				this.lovedestiny = ((System.Windows.Controls.Label)(target));
				return;
			case 66:
				this.fertility = ((System.Windows.Controls.Label)(target));
				return;
			case 67:
				this.loveloyalty = ((System.Windows.Controls.Label)(target));
				return;
			case 68:
				this.SEX = ((System.Windows.Controls.Label)(target));
				return;
			case 69:
				this.offspringsex = ((System.Windows.Controls.Label)(target));
				return;
		}

		this._contentLoaded = true;
	}
}
