-- The catalogues of a new PVSFE database: the document types and the send states the code reads
-- by code (types 01-04 as the consecutive's two digits, states 01 pending, 02 sent, 03 failed,
-- 04 in process), with the fixed ids the code names (035 ReferenciaConsecutivo: invoice and
-- ticket; 001 LDocumento.GuardarRecepcionFactura: a new reception, pending), and the resolution
-- of the v4.2 format.
SET search_path = dbo, public;
INSERT INTO "fae_tipo_documento" ("tpd_id_idt", "tpd_codigo_cod", "tpd_nombre_nbr", "tpd_descripcion_dsl") VALUES
  ('0ae7669f-2f87-495f-9d42-9a20c35b2ce0', '01', 'Factura electrónica', 'Factura electrónica'),
  ('5b0f8c1e-7a43-4f8e-9d2a-3c61e2b4a702', '02', 'Nota de débito electrónica', 'Nota de débito electrónica'),
  ('9d2e7f10-4c5b-4a86-b1e3-6f0a8c2d5e03', '03', 'Nota de crédito electrónica', 'Nota de crédito electrónica'),
  ('8ae19e4d-a6f7-4dbf-bd71-85d3bb483af5', '04', 'Tiquete electrónico', 'Tiquete electrónico');
INSERT INTO "fae_tipo_estado" ("tpe_id_idt", "tpe_codigo_cod", "tpe_nombre_nbr", "tpe_descripcion_dsl") VALUES
  ('b6c2c504-3139-4d33-98ce-09a42e75ae9b', '01', 'Pendiente', 'Pendiente de envío'),
  ('3f6a2d81-0b7c-4e59-a4d6-1c8e9f2b7a02', '02', 'Enviado', 'Enviado al proveedor de facturación electrónica'),
  ('c41e8b7a-6d2f-4a03-9e15-7b0d3a5f8c03', '03', 'Fallido', 'El envío falló'),
  ('e8d5c3b2-1a9f-4e76-8b40-2f6c7d9e1a04', '04', 'En proceso', 'Envío en proceso');
INSERT INTO "fae_documento_version" ("dvs_id_idt", "dvs_numero_resolucion_nbr") VALUES
  ('7c9e4a12-58d3-4b6f-a0e2-91f3b5c8d401', 'DGT-R-48-2016');
