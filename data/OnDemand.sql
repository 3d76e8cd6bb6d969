-- OnDemand: the download-on-demand reciter, all clips empty; also the template of new recitation files.
.read common/Recitation.sql
