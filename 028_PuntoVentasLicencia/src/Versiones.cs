namespace PuntoVentas.Licencia
{
    /// <summary>
    /// The numbers are ordered access levels that NivelAccesoVersion compares, not just
    /// identifiers.
    /// </summary>
    public enum Versiones
    {
        Demo            = 99,
        Enterprise      = 30,
        Lite            = 3,
        Valtalia       = 5,
        Business        = 10,
        Professional    = 20,
        Unsupported     = 0,
        // Editions other callers name. Each has its own number above Demo, so no check made for
        // one of them fires for the editions above (a trial runs as Demo).
        Profesional = Professional, Estandar = Standard,
        Standard = 101,
        Total5 = 102,
        Total3 = 103,
        Go = 104,
        Pymes = 105,
        Nueva = 106,
        MODOSERVIDOR = 107,
        Inicial_Abarrotes = 108,
        BillMe = 109,
        START = 110,
        PuntoVentasDetal = 111,
        PuntoVenta = 112,
        Moda = 113,
        Gastronomico = 114,
        Free = 115,
        Basica = 116,
        VersionManufactura = 117,
        VersionEnga = 118,
        VendedorCampo = 119,
        SucursalMesa = 120,
        Store = 121,
        StarterParaHardware = 122,
        Restaurante = 123,
        RestWarehouse = 124,
        Pv = 125,
        PuntoVentaN2Full = 126,
        PuntoVentaMinimarket = 127,
        Micro = 128,
        LibreGratis = 129,
        HotelSingle = 130,
        Gratis = 131,
        Ensamble = 132,
        Emprendedores = 133,
        Desechable = 134,
        Cloud = 135,
        CajaDiaria = 136,
        Avanzado = 137,
        Abarrotero = 138
    }
}
