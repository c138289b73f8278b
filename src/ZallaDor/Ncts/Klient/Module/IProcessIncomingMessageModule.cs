namespace ZallaDor.Ncts.Klient.Module
{
	/// <summary>
	/// <para xml:lang="cs">Rozhraní pro modul, který umí převzít příchozí zprávu z MQ a zachytit ji, nebo ji pozměnit.</para>
	/// <para xml:lang="en">Interface for a module. that can take an incoming message from the MQ and intercepted, or modify it.</para>
	/// </summary>
	public interface IProcessIncomingMessageModule
	{
		/// <summary>
		/// <para xml:lang="cs">Jméno modulu pro logování.</para>
        /// <para xml:lang="en">Module name for logging.</para>
		/// </summary>
		string Jméno { get; }


        /// <summary>
        /// <para xml:lang="cs">Funkce provede změnu přijaté zprávy nebo ji zahodí.</para>
        /// <para xml:lang="en">Do the change in the message that is received or discard it.</para>
        /// </summary>
		/// <param name="zprava">
		/// <para xml:lang="cs">Objekt aplikačního serveru s přijatou zprávou.</para>
        /// <para xml:lang="en">An application server object with the received message.</para>
		/// </param>
        void ZpracujZprávu(object zprava);
	}
}
