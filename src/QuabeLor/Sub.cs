namespace QuabeLor { public delegate void Sub<T>(T arg); }
