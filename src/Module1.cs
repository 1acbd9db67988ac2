namespace NapisMaker01 {
	using System;
	
	public static class Module1 {
		
		/// <summary>
		/// Zamienia tekst na liczbę. Tekst, który nie jest liczbą, daje 0.
		/// </summary>
		public static int StringToInt(string tekst) {
			int liczba;
			int.TryParse(tekst, out liczba);
			return liczba;
		}
	}
}
