namespace Jalnotec.Customer.Engine {
    public static class Strings {
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Accept ähnelt.
        /// </summary>
        public static string Accept => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "ACCEPTER", _ => "ANNEHMEN" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bildquelle auswählen ähnelt.
        /// </summary>
        public static string AcquirePhoto => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Sélectionnez la source de l'image", _ => "Bildquelle auswählen" };

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Jalnotec ähnelt.
        /// </summary>
        public const string AppName = "Jalnotec";
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Verfügbarer Bonus ähnelt.
        /// </summary>
        public static string AvailableBonus => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Bons «bonus» disponibles", _ => "Verfügbarer Bonus" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Retourner ähnelt.
        /// </summary>
        public static string Back => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Retourner", _ => "Zurück" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Bonusgutschein gültig bis [date] ähnelt.
        /// </summary>
        public static string BonusValidUntil => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Bon Bonus valable jusqu'au [date]", _ => "Bonusgutschein gültig bis [date]" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Abbrechen ähnelt.
        /// </summary>
        public static string Cancel => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Annuler", _ => "Abbrechen" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Card-ID ähnelt.
        /// </summary>
        public const string CardId = "Card-ID";
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die CHF ähnelt.
        /// </summary>
        public const string CHF = "CHF";
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Erneut drücken, um App zu verlassen. ähnelt.
        /// </summary>
        public static string ClickBackAgainToExit => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Veuillez appuyer à nouveau afin de quitter l´appli.", _ => "Erneut drücken, um App zu verlassen." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Coupon-Nr. ähnelt.
        /// </summary>
        public static string CouponNr => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "N° de coupon", _ => "Coupon-Nr." };

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Aktuelles Pluscard Saldo ähnelt.
        /// </summary>
        public static string CurrentPluscardBalance => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Solde actuel en notre faveur", _ => "Aktuelles Pluscard Saldo" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Einzahlung ähnelt.
        /// </summary>
        public static string Deposit => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Paiement", _ => "Einzahlung" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Download in progress ähnelt.
        /// </summary>
        public static string FileDownloadingDescription => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Téléchargement est en cours", _ => "Download in progress" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Downloading ähnelt.
        /// </summary>
        public static string FileDownloadingTitle => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Télécharger", _ => "Downloading" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Fehler ähnelt.
        /// </summary>
        public static string GenericError => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Erreur", _ => "Fehler" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Neues entdecken, Exklusives degustieren und an Events teilnehmen. ähnelt.
        /// </summary>
        public static string ImageFourDescription => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Faites des découvertes, dégustez des délices et participez à des événements.", _ => "Neues entdecken, Exklusives degustieren und an Events teilnehmen." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Kochen und geniessen wie die Profis. ähnelt.
        /// </summary>
        public static string ImageFourHeader => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Savourez le plaisir de cuisiner comme les professionnels.", _ => "Kochen und geniessen wie die Profis." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Beim Einkaufen Treuebonus sammeln, in allen Filialen und im Web-Shop. ähnelt.
        /// </summary>
        public static string ImageOneDescription => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Collectionnez des bonus de fidélité dans toutes les filiales et sur l’Online Shop.", _ => "Beim Einkaufen Treuebonus sammeln, in allen Filialen und im Web-Shop." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Jalnotec belohnt Treue mit 2% Bonus. ähnelt.
        /// </summary>
        public static string ImageOneHeader => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Fidélité récompensée par un bonus Jalnotec de 2%.", _ => "Jalnotec belohnt Treue mit 2% Bonus." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Zuerst erfahren, was Jalnotec Trend- &amp; Food Scouts neu entdecken. ähnelt.
        /// </summary>
        public static string ImageThreeDescription => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Découvrez en primeur ce que les trend & food scouts Jalnotec dénichent.", _ => "Zuerst erfahren, was Jalnotec Trend- & Food Scouts neu entdecken." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Inspiration für den ganz persönlichen Lifestyle. ähnelt.
        /// </summary>
        public static string ImageThreeHeader => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Inspirations pour un lifestyle bien à vous.", _ => "Inspiration für den ganz persönlichen Lifestyle." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die In allen Jalnotec-Filialen auf das gesamte Sortiment. ähnelt.
        /// </summary>
        public static string ImageTwoDescription => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Dans toutes les filiales Jalnotec, sur tout l’assortiment.", _ => "In allen Jalnotec-Filialen auf das gesamte Sortiment." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die 10% Willkommensrabatt – einen ganzen Tag lang. ähnelt.
        /// </summary>
        public static string ImageTwoHeader => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Rabais de bienvenue de 10% – pendant toute une journée.", _ => "10% Willkommensrabatt – einen ganzen Tag lang." };

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Letzte Einzahlungen ähnelt.
        /// </summary>
        public static string LastDeposits => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Mes derniers paiements", _ => "Letzte Einzahlungen" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Jalnotec möchte Ihre Standortinformationen im Hintergrund verwenden, um Ihnen mobile Werbeanzeigen Ihrer Jalnotec Filiale zu schicken, sobald Sie in der Nähe sind. Dafür werden Standortinformationen verwendet, auch wenn die App geschlossen ist. Wir empfehlen die Freigabe für ein verbessertes und lokalverbundenes App Erlebnis. ähnelt.
        /// </summary>
        public static string LocationRationale => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Jalnotec souhaite utiliser vos informations de localisation en arrière-plan afin de vous envoyer des annonces publicitaires mobiles de votre magasin Jalnotec dès que vous vous trouvez à proximité. Les informations de localisation sont utilisées à cet effet, même lorsque l'application est fermée. Nous vous recommandons de l'autoriser afin d'améliorer l'expérience de l'app et de la rendre plus locale.", _ => "Jalnotec möchte Ihre Standortinformationen im Hintergrund verwenden, um Ihnen mobile Werbeanzeigen Ihrer Jalnotec Filiale zu schicken, sobald Sie in der Nähe sind. Dafür werden Standortinformationen verwendet, auch wenn die App geschlossen ist. Wir empfehlen die Freigabe für ein verbessertes und lokalverbundenes App Erlebnis." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die JALNOTEC IN IHRER NÄHE ähnelt.
        /// </summary>
        public static string LocationRationaleTitle => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "JALNOTEC PRÈS DE CHEZ VOUS", _ => "JALNOTEC IN IHRER NÄHE" };

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Login ähnelt.
        /// </summary>
        public static string Login => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Se connecter", _ => "Login" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mein Jalnotec ähnelt.
        /// </summary>
        public static string MyJalnotec => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Mon Jalnotec", _ => "Mein Jalnotec" };

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Meine pluscard ähnelt.
        /// </summary>
        public static string MyPluscard => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Mon Pluscard", _ => "Meine pluscard" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Name ähnelt.
        /// </summary>
        public static string Name => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Nom", _ => "Name" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Standort dauerhaft freigeben (Empfohlen) ähnelt.
        /// </summary>
        public static string NeedsBackgroundLocationPermission => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Partager le site de façon permanente (Recommandé)", _ => "Standort dauerhaft freigeben (Empfohlen)" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Darf die Jalnotec App dauerhaft auf Standortinformationen zugreifen? Wir empfehlen Ihnen Standortinformationen für ein verbessertes App Erlebnis freizugeben.
        /// </summary>
        public static string NeedsLocationPermission => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "L'application Jalnotec peut-elle accéder en permanence aux informations de localisation? Nous vous recommandons de partager les informations de localisation afin d'améliorer l'expérience de l'app.", _ => "Darf die Jalnotec App dauerhaft auf Standortinformationen zugreifen? Wir empfehlen Ihnen Standortinformationen für ein verbessertes App Erlebnis freizugeben." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diese App benötigt Zugriff auf das Mikrofon, um die Verifizierung erfolgreich durchführen zu können. ähnelt.
        /// </summary>
        public static string NeedsPermissionForAudioRecording => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Cette appli nécessite l'accès au micro afin d'effectuer la vérification avec succès.", _ => "Diese App benötigt Zugriff auf das Mikrofon, um die Verifizierung erfolgreich durchführen zu können." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Mitteilungen können Hinweise, Töne und Symbolkennzeichen sein. Sie können in den Einstellungen konfiguriert werden.   ähnelt.
        /// </summary>
        public static string NeedsPermissionForPushNotifications => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Les notifications peuvent inclure des alertes, des sons et des pastilles d’icônes. Vous pouvez les configurer des Réglages.", _ => "Mitteilungen können Hinweise, Töne und Symbolkennzeichen sein. Sie können in den Einstellungen konfiguriert werden.  " };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Diese App benötigt Zugriff auf die Kamera, um Bilder und Dokumente zu scannen. ähnelt.
        /// </summary>
        public static string NeedsPermissionsForCamera => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Cette appli nécessite l'accès à la caméra afin de scanner images et documents.", _ => "Diese App benötigt Zugriff auf die Kamera, um Bilder und Dokumente zu scannen." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die App benötigt Erlaubnis auf öffentliche Ordner zuzugreifen, um PDF anzuzeigen ähnelt.
        /// </summary>
        public static string NeedsPermissionsForPdf => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "L’application a besoin de votre permission d’accèder aux dossiers publiques pour ouvrir le fichier PDF", _ => "App benötigt Erlaubnis auf öffentliche Ordner zuzugreifen, um PDF anzuzeigen" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Sie können Ihre Vorteilsgutscheine weiterhin nutzen und in einer Jalnotec Filiale an der Kasse scannen lassen. In einigen Jalnotec Filialen steht Ihnen kostenloses WLAN zur Verfügung. ähnelt.
        /// </summary>
        public static string NoInternetConnectionContent => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Vous pouvez continuer à utiliser vos bons promotionnels et la faire scanner dans l´un de nos magasins Jalnotec à la caisse. Une connexion WIFI gratuite est à votre disposition dans certains magasins Jalnotec.", _ => "Sie können Ihre Vorteilsgutscheine weiterhin nutzen und in einer Jalnotec Filiale an der Kasse scannen lassen. In einigen Jalnotec Filialen steht Ihnen kostenloses WLAN zur Verfügung." };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Keine Internetverbindung ähnelt.
        /// </summary>
        public static string NoInternetConnectionTitle => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Pas de connexion à internet", _ => "Keine Internetverbindung" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die OK ähnelt.
        /// </summary>
        public const string OK = "OK";
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Open file using ähnelt.
        /// </summary>
        public static string OpenFile => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Ouvrir le fichier", _ => "Open file using" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Pluscard ähnelt.
        /// </summary>
        public static string Pluscard => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Pluscard", _ => "Pluscard" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Das Dokument konnte nicht gedruckt werden ähnelt.
        /// </summary>
        public static string PrintFailure => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Le document n'a pas pu être imprimé", _ => "Das Dokument konnte nicht gedruckt werden" };

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Produktscanner ähnelt.
        /// </summary>
        public static string ProductScanner => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Scanner de produit", _ => "Produktscanner" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Profil ähnelt.
        /// </summary>
        public static string Profile => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Profile", _ => "Profil" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eingelöste bonusgutscheine ähnelt.
        /// </summary>
        public static string RedeemedBonusVouchers => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Bons bonus échangés", _ => "Eingelöste bonusgutscheine" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Eingelöste am * ähnelt.
        /// </summary>
        public static string RedeemedOn => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Échangé le *", _ => "Eingelöste am *" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die ABLEHNEN ähnelt.
        /// </summary>
        public static string Refuse => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "REFUSER", _ => "ABLEHNEN" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Registrierung ähnelt.
        /// </summary>
        public static string Register => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "S'inscrire", _ => "Registrierung" };

        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Scannen ähnelt.
        /// </summary>
        public static string Scan => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Scanner", _ => "Scannen" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Shop ähnelt.
        /// </summary>
        public static string Shop => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Shop", _ => "Shop" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Filialsuche ähnelt.
        /// </summary>
        public static string StoreFinder => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Branche", _ => "Filialsuche" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Ohne Konto ausprobieren ähnelt.
        /// </summary>
        public const string TryWithoutRegistration = "Ohne Konto ausprobieren";
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Noch [0] Tage gültig ähnelt.
        /// </summary>
        public static string ValidityInDays => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Encore [0] jours valables", _ => "Noch [0] Tage gültig" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Wert ähnelt.
        /// </summary>
        public static string Value => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Valeur", _ => "Wert" };
        
        /// <summary>
        ///   Sucht eine lokalisierte Zeichenfolge, die Whatsapp ist nicht installiert, um den Service nutzen zu können ähnelt.
        /// </summary>
        public static string WhatsAppIsNotInstalled => Jalnotec.Customer.Engine.Globals.Language switch { Common.Language.French => "Whatsapp n'est pas installé pour utiliser le service", _ => "Whatsapp ist nicht installiert, um den Service nutzen zu können" };

		public static string GetString(string key)
		{
			switch(key)
			{
				case "Accept" : return Accept;
				case "AcquirePhoto" : return AcquirePhoto;
				case "AppName" : return AppName;
				case "AvailableBonus" : return AvailableBonus;
				case "Back" : return Back;
				case "BonusValidUntil" : return BonusValidUntil;
				case "Cancel" : return Cancel;
				case "CardId" : return CardId;
				case "CHF" : return CHF;
				case "ClickBackAgainToExit" : return ClickBackAgainToExit;
				case "CouponNr" : return CouponNr;
				case "CurrentPluscardBalance" : return CurrentPluscardBalance;
				case "Deposit" : return Deposit;
				case "FileDownloadingDescription" : return FileDownloadingDescription;
				case "FileDownloadingTitle" : return FileDownloadingTitle;
				case "GenericError" : return GenericError;
				case "ImageFourDescription" : return ImageFourDescription;
				case "ImageFourHeader" : return ImageFourHeader;
				case "ImageOneDescription" : return ImageOneDescription;
				case "ImageOneHeader" : return ImageOneHeader;
				case "ImageThreeDescription" : return ImageThreeDescription;
				case "ImageThreeHeader" : return ImageThreeHeader;
				case "ImageTwoDescription" : return ImageTwoDescription;
				case "ImageTwoHeader" : return ImageTwoHeader;
				case "LastDeposits" : return LastDeposits;
				case "LocationRationale" : return LocationRationale;
				case "LocationRationaleTitle" : return LocationRationaleTitle;
				case "Login" : return Login;
				case "MyJalnotec" : return MyJalnotec;
				case "MyPluscard" : return MyPluscard;
				case "Name" : return Name;
				case "NeedsBackgroundLocationPermission" : return NeedsBackgroundLocationPermission;
				case "NeedsLocationPermission" : return NeedsLocationPermission;
				case "NeedsPermissionForAudioRecording" : return NeedsPermissionForAudioRecording;
				case "NeedsPermissionForPushNotifications" : return NeedsPermissionForPushNotifications;
				case "NeedsPermissionsForCamera" : return NeedsPermissionsForCamera;
				case "NeedsPermissionsForPdf" : return NeedsPermissionsForPdf;
				case "NoInternetConnectionContent" : return NoInternetConnectionContent;
				case "NoInternetConnectionTitle" : return NoInternetConnectionTitle;
				case "OK" : return OK;
				case "OpenFile" : return OpenFile;
				case "Pluscard" : return Pluscard;
				case "PrintFailure" : return PrintFailure;
				case "ProductScanner" : return ProductScanner;
				case "Profile" : return Profile;
				case "RedeemedBonusVouchers" : return RedeemedBonusVouchers;
				case "RedeemedOn" : return RedeemedOn;
				case "Refuse" : return Refuse;
				case "Register" : return Register;
				case "Scan" : return Scan;
				case "Shop" : return Shop;
				case "StoreFinder" : return StoreFinder;
				case "TryWithoutRegistration" : return TryWithoutRegistration;
				case "ValidityInDays" : return ValidityInDays;
				case "Value" : return Value;
				case "WhatsAppIsNotInstalled" : return WhatsAppIsNotInstalled;
				default : return null;
			}
		}
    }
}
